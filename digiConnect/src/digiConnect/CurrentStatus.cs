/*
 * Parses a raw status buffer into named, readable properties using a module's section definitions.
 * The constructor walks the bytes from offset 0. Wherever an offset matches a section id, it adds
 * one property and jumps past that section's size; any other byte is stepped over singly. Each
 * value is rendered by the section's data type, and its description is looked up from the
 * section's value table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace digiConnect
{
    public class CurrentStatus
    {
        /// <summary>
        /// Properties appear in the order their sections occur in the buffer.
        /// </summary>
        public List<CurrentStatusProperty> CurrentStatusPropertyCollection { get; private set; }
     
        public CurrentStatus(ModuleSections sections, byte[] data)
        {
            // The section count is only a capacity hint; a buffer may hold fewer matches than
            // this.
            CurrentStatusPropertyCollection = new List<CurrentStatusProperty>(sections.Count);

            // Position is an int, so data of any length is walked without wrapping the counter;
            // sections are keyed by byte, so none starts past offset 255.
            int position = 0;
            while (position < data.Length)
            {
                // Section ids are buffer offsets. For example, a section with id 4, size 3 and
                // type "UInt24" reads bytes 4 to 6, and the next check is at offset 7.
                if (position <= byte.MaxValue && sections.Contains((byte)position))
                {
                    CurrentStatusProperty property = new CurrentStatusProperty();
                    property.Name = sections[(byte)position].Description;
                    // The description looks only at the section's first byte, even when the
                    // section spans several.
                    property.Description = GetPropertyDescription(sections[(byte)position], data[position]);
                    switch (sections[(byte)position].DataType)
                    {
                        case "TimeReal":
                            property.Value = Valnenix.System.ByteArray.ToTimeReal(data, position).ToString();
                            break;
                        case "UInt24":
                        case "UInt32":
                            property.Value = Valnenix.System.ByteArray.ToUInt32(data, position, sections[(byte)position].Size).ToString();
                            break;
                        default:
                            // Types other than "TimeReal", "UInt24" and "UInt32", including an
                            // empty type, are shown as space-separated hex bytes.
                            property.Value = Valnenix.System.ByteArray.ToHexString(data, position, sections[(byte)position].Size, " ");
                            break;
                    }
                    CurrentStatusPropertyCollection.Add(property);
                    position += sections[(byte)position].Size;
                }
                else
                {
                    position++;
                }
            }
        }

        private string GetPropertyDescription(ModuleSection section, byte value)
        {
            // A byte of 10 becomes "0A". The lookup uses exactly two uppercase digits.
            string valueString = String.Format("{0:X2}", value);
            if (section.ModuleSectionValues.Contains(valueString))
            {
                return section.ModuleSectionValues[valueString];
            }
            else
            {
                return "";
            }
        }
    }
}
