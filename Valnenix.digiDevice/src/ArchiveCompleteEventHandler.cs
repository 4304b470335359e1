/*
 * Signature for handlers of a networked device's archive-complete event.
 */
namespace Valnenix.digiDevice
{
    public delegate void ArchiveCompleteEventHandler(object sender, ArchiveCompleteEventArgs e);
}
