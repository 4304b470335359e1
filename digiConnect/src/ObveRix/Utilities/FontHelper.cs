/*
 * Gives a whole control tree one standard 8.25-point font, using the first installed family from a
 * fixed list and falling back to the generic sans-serif family.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    sealed class FontHelper
    {
        public static void UseStandardFont(Control.ControlCollection cc)
        {
            FontFamily fontFamily;
            if (FontFamilyExists("Segoe UI"))
                fontFamily = new FontFamily("Segoe UI");
            else if (FontFamilyExists("Tahoma"))
                fontFamily = new FontFamily("Tahoma");
            else if (FontFamilyExists("Microsoft Sans Serif"))
                fontFamily = new FontFamily("Microsoft Sans Serif");
            else
                fontFamily = FontFamily.GenericSansSerif;

            // Each control gets its own Font built from this one with the control's current style,
            // so bold or italic is kept; the recursive call reaches nested children.
            using (Font standardFont = new Font(fontFamily, 8.25f, GraphicsUnit.Point))
            {
                foreach (Control c in cc)
                {
                    c.Font = new Font(standardFont, c.Font.Style);

                    UseStandardFont(c.Controls);
                }
            }
        }

        static bool FontFamilyExists(string name)
        {
            try
            {
                // The FontFamily constructor throws when the family is not installed, and the
                // catch turns that into false.
                new FontFamily(name);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
