using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a card analysis includes.
    /// </summary>
    [Flags]
    public enum AnalysisIncludes : byte
    {
        Infringements = 0x01,
        Summaries = 0x02,
        Information = 0x04,
        Latest = 0x08
    }
}
