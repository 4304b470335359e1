/*
 * Lists the tachograph code pages as a ready-filled list of Codepage items, each pairing the code
 * page byte with a readable name for display in a list control. The list is built in the
 * constructor in ascending ID order, and its IDs are the bytes that TachographEncoding.GetEncoding
 * maps to text encodings. Every new instance builds its own list, so a caller may change one
 * without affecting others.
 */
using System.Collections.Generic;

namespace Valnenix.System
{
    /// <summary>
    /// The tachograph code pages, for binding to a list control (ValueMember "ID", DisplayMember
    /// "Name").
    /// </summary>
    public class Codepages : List<Codepage>
    {
        public Codepages()
        {
            // Only the ID is meaningful to decoding; the names are for display alone.
            this.Add(new Codepage(1, "ISO/IEC 8859-1 (Latin-1, Western European)"));
            this.Add(new Codepage(2, "ISO/IEC 8859-2 (Latin-2, Central European)"));
            this.Add(new Codepage(3, "ISO/IEC 8859-3 (Latin-3, South European)"));
            this.Add(new Codepage(4, "ISO/IEC 8859-4 (Latin-4, North European)"));
            this.Add(new Codepage(5, "ISO/IEC 8859-5 (Cyrillic)"));
            this.Add(new Codepage(6, "ISO/IEC 8859-6 (Arabic)"));
            this.Add(new Codepage(7, "ISO/IEC 8859-7 (Greek)"));
            this.Add(new Codepage(8, "ISO/IEC 8859-8 (Hebrew)"));
            this.Add(new Codepage(9, "ISO/IEC 8859-9 (Latin-5, Turkish)"));
            this.Add(new Codepage(10, "ISO/IEC 8859-10 (Latin-6, Nordic)"));
            this.Add(new Codepage(11, "ISO/IEC 8859-11 (Thai)"));
            this.Add(new Codepage(13, "ISO/IEC 8859-13 (Latin-7, Baltic)"));
            this.Add(new Codepage(14, "ISO/IEC 8859-14 (Latin-8, Celtic)"));
            this.Add(new Codepage(15, "ISO/IEC 8859-15 (Latin-9)"));
            this.Add(new Codepage(16, "ISO/IEC 8859-16 (Latin-10, South-Eastern European)"));
            // IDs 80 and 85 lie outside the 1 to 16 ISO/IEC 8859 range and select the KOI8
            // encodings.
            this.Add(new Codepage(80, "KOI8-R (Russian)"));
            this.Add(new Codepage(85, "KOI8-U (Ukrainian)"));
        }
    }
}
