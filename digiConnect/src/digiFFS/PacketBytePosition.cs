/*
 * Packet field offsets, identical to digiCentral's, with data starting at byte 4.
 */
namespace digiFFS
{
  public static class PacketBytePosition
  {
    public const int Header = 0x00;
    public const int Instruction = 0x01;
    public const int Length = 0x02;
    public const int Data = 0x04;
  }
}
