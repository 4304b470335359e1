/*
 * Byte codes for a packet protocol, grouped into group codes, device commands, file commands and
 * acknowledgement statuses. The trailing comments repeat each hex value in decimal.
 */
namespace digiCentral
{
  public static class Instructions
  {
    /// <summary>
    /// Groups.Acknowledge (0x0A) is a separate value from the Acknowledge status codes below, which
    /// all lie between 0xA0 and 0xAF.
    /// </summary>
    public static class Groups
    {
      public const byte Card = 0x04;
      public const byte Acknowledge = 0x0A;
    }

    public static class Device
    {
      public const byte Hello = 0xD3;     //211
      public const byte Authenticate = 0xD4;     //212
    }

    public static class File
    {
      public const byte Create = 0xFC;     //252
      public const byte Write = 0xFD;     //253
    }

    public static class Acknowledge
    {
      public const byte OK                  = 0xA0;     //160
      public const byte Ask                 = 0xAA;     //170
      public const byte ChecksumFailure     = 0xAC;     //172
      public const byte Error               = 0xAE;     //174
      public const byte Failure             = 0xAF;     //175
    }
  }
}
