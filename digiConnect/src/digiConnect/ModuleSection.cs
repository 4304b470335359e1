/*
 * Describes one status field: its offset id, display name, byte length, data type name and table
 * of value meanings.
 */
namespace digiConnect
{
    public class ModuleSection
    {
        public ModuleSection(byte id, string description, byte size, string dataType)
        {
            ID = id;
            Description = description;
            Size = size;
            DataType = dataType;
            // The value table starts empty and is filled by Module after construction.
            ModuleSectionValues = new ModuleSectionValues();
        }
        public byte ID { get; set; }
        public string Description { get; set; }
        public byte Size { get; set; }
        public string DataType { get; set; }
        public ModuleSectionValues ModuleSectionValues { get; set; }
    }
}
