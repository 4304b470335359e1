using System.Text;

namespace Valnenix.System
{
    /// <summary>
    /// Maps a tachograph code page byte to its text encoding: 1 to 16 are ISO/IEC 8859-1 to 16,
    /// 80 is KOI8-R and 85 is KOI8-U. Any other value, or an encoding the platform lacks, gives
    /// ISO/IEC 8859-1.
    /// </summary>
    public static class TachographEncoding
    {
        public static Encoding GetEncoding(byte codePage)
        {
            string name;
            if (codePage >= 1 && codePage <= 16)
                name = "iso-8859-" + codePage;
            else if (codePage == 80)
                name = "koi8-r";
            else if (codePage == 85)
                name = "koi8-u";
            else
                name = "iso-8859-1";

            try
            {
                return Encoding.GetEncoding(name);
            }
            catch (global::System.ArgumentException)
            {
                return Encoding.GetEncoding("iso-8859-1");
            }
            catch (global::System.NotSupportedException)
            {
                return Encoding.GetEncoding("iso-8859-1");
            }
        }
    }
}
