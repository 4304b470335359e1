using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// When a device last downloaded a vehicle.
    /// </summary>
    public class LastDownloadItem
    {
        public int ID { get; internal set; }

        public string Registration { get; internal set; }

        public TimeReal LastDownload { get; internal set; }
    }
}
