namespace Valnenix.Files
{
    /// <summary>
    /// Alpha codes of the tachograph nation numbers (NationNumeric)
    /// </summary>
    public static class NationAlpha
    {
        private static readonly string[] codes = new string[]
        {
            "", "A", "AL", "AND", "ARM", "AZ", "B", "BG", "BIH", "BY", "CH", "CY", "CZ", "D", "DK", "E",
            "EST", "F", "FIN", "FL", "FR", "UK", "GE", "GR", "H", "HR", "I", "IRL", "IS", "KZ", "L", "LT",
            "LV", "M", "MC", "MD", "MK", "N", "NL", "P", "PL", "RO", "RSM", "RUS", "S", "SK", "SLO", "TM",
            "TR", "UA", "V", "YU", "MNE", "SRB"
        };

        /// <summary>
        /// The alpha code of a nation number; 0xFD is EC, 0xFE EUR and 0xFF WLD. An unknown
        /// number gives an empty string.
        /// </summary>
        public static string GetNationAlpha(byte nationNumeric)
        {
            switch (nationNumeric)
            {
                case 0xFD:
                    return "EC";
                case 0xFE:
                    return "EUR";
                case 0xFF:
                    return "WLD";
                default:
                    return nationNumeric < codes.Length ? codes[nationNumeric] : string.Empty;
            }
        }
    }
}
