/*
 * Payload encodings: raw 8-bit bytes, ASCII hex text, or Base64.
 */
namespace digiFFS
{
  public enum PacketEncoding
  {
    Raw8bit = 0x00,
    ASCIIHex = 0x01,
    Base64 = 0x02
  }
}
