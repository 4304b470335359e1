using System;
using System.ComponentModel;
using System.Reflection;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Extension methods for the library's enums.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the member's [Description] attribute, or the member name if it has none.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            string name = value.ToString();
            FieldInfo field = value.GetType().GetField(name);
            if (field != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                    return attributes[0].Description;
            }
            return name;
        }
    }
}
