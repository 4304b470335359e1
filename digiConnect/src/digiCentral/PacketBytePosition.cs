/*
 * Byte offsets of packet fields; two bytes lie between Length and Data.
 */
namespace digiCentral
{
  public static class PacketBytePosition
  {
    public const int Header = 0x00;
    public const int Instruction = 0x01;
    public const int Length = 0x02;
    public const int Data = 0x04;
  }
}
