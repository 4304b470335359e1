namespace Valnenix.digiDevice
{
    /// <summary>
    /// Which files the device deletes when its file storage is full.
    /// </summary>
    public enum AutoDeleteMode : byte
    {
        Off = 0,
        Oldest = 1,
        Archived = 2
    }
}
