// Stand-in for an entry of a hardware unit's file store (see Unit.cs): the id and status byte the
// unit keeps for a file in its files/ folder.
namespace HardwareStandIn
{
    /// <summary>
    /// One file in a unit's file store.
    /// </summary>
    public class UnitFile
    {
        public UnitFile(ushort id, byte status, string name, string path)
        {
            Id = id;
            Status = status;
            Name = name;
            Path = path;
        }

        public ushort Id { get; private set; }

        /// <summary>Status flags as the unit stores them.</summary>
        public byte Status { get; private set; }

        public string Name { get; private set; }

        /// <summary>Full path of the file.</summary>
        public string Path { get; private set; }
    }
}
