/*
 * Byte codes for digiFFS packets: an acknowledge group code, a device command and acknowledgement
 * statuses. The status values equal those in digiCentral.Instructions.
 */
namespace digiFFS
{
  public static class Instructions
  {
    public static class Groups
    {
      public const byte Acknowledge = 0x0A;
    }

    public static class Device
    {
      public const byte DestinationSupported = 0xD5;     //213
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
