using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A file-forwarding parameter: its number, which names it, its data type and its value.
    /// </summary>
    public class Parameter
    {
        public Parameter()
        {
        }

        public ushort Name { get; set; }

        public Datatypes Datatype { get; set; }

        public string Value { get; set; }
    }
}
