namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a direct downloader polls from the tachograph over the K-line: the two card slots.
    /// </summary>
    public class PollKLineInfo
    {
        public SlotInfo Slot1 { get; internal set; }

        public SlotInfo Slot2 { get; internal set; }
    }
}
