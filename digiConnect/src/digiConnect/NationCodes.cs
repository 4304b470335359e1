namespace digiConnect
{
    /// <summary>
    /// Nation numeric codes of the tachograph regulation, described by the NATION_* texts in
    /// Properties.NationCodes.
    /// </summary>
    internal static class NationCodes
    {
        /// <summary>
        /// NATION_* key suffixes of the codes 0x00 to 0x37, in code order.
        /// </summary>
        private static readonly string[] Codes =
        {
            "0", "A", "AL", "AND", "ARM", "AZ", "B", "BG", "BIH", "BY", "CH", "CY", "CZ", "D", "DK", "E",
            "EST", "F", "FIN", "FL", "FO", "UK", "GE", "GR", "H", "HR", "I", "IRL", "IS", "KZ", "L", "LT",
            "LV", "M", "MC", "MD", "MK", "N", "NL", "P", "PL", "RO", "RSM", "RUS", "S", "SK", "SLO", "TM",
            "TR", "UA", "V", "YU", "MNE", "SRB", "UZ", "TJ"
        };

        /// <summary>
        /// Returns the description of a nation numeric code, or null for a code the table lacks.
        /// </summary>
        public static string ToNationDescription(byte nation)
        {
            string code;
            if (nation < Codes.Length)
                code = Codes[nation];
            else if (nation == 0xFD)
                code = "EC";
            else if (nation == 0xFE)
                code = "EUR";
            else if (nation == 0xFF)
                code = "WLD";
            else
                return null;

            return Properties.NationCodes.ResourceManager.GetString("NATION_" + code, Properties.NationCodes.Culture);
        }
    }
}
