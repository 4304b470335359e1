/*
 * Declares the handler signature for networked device archive transfer progress events.
 */
namespace Valnenix.digiDevice
{
    public delegate void FileTransferProgressEventHandler(object sender, FileTransferProgressEventArgs e);
}
