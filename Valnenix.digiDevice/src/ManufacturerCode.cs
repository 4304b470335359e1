using System.ComponentModel;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Tachograph manufacturer, as a direct downloader reports it and a special download profile stores it.
    /// </summary>
    public enum ManufacturerCode
    {
        Stoneridge = 1,
        [Description("VDO / Intellic")]
        VDO_Intellic = 2,
        Laird = 3,
        Nitratek = 4
    }
}
