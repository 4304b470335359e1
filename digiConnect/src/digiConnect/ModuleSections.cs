/*
 * Groups the section definitions of one module part, keyed by section id, which is also the buffer
 * offset.
 */
using System.Collections.Generic;

namespace digiConnect
{
    public class ModuleSections
    {
        private Dictionary<byte, ModuleSection> list;
        public ModuleSections(byte id, string description){
            // Byte keys limit a group to 256 sections, at offsets 0 to 255.
            list = new Dictionary<byte, ModuleSection>();
            ID = id;
            Description = description;
        }

        public byte ID { get; set; }
        public string Description { get; set; }
        public int Count 
        {
            get
            {
                return list.Count;
            }
        }

        public void Add(byte index, ModuleSection value)
        {
            // Throws if the id is already present.
            list.Add(index, value);
        }

        public bool Contains(byte index)
        {
            return list.ContainsKey(index);
        }

        public ModuleSection this[byte index]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown id, so callers check Contains first,
                // as CurrentStatus does.
                return list[index];
            }
        }
        
    }
}
