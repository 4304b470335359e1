namespace digiFFS
{
    /// <summary>
    /// The data of a packet sent or received; the same as the digiCentral event data, whose
    /// packets have the same layout.
    /// </summary>
    public class DataEventArgs : digiCentral.DataEventArgs
    {
        public DataEventArgs(byte[] data) : base(data)
        {
        }
    }
}
