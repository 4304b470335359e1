/*
 * Declares the handler signature for direct downloader download progress events.
 */
namespace Valnenix.digiDevice
{
    public delegate void DownloadProgressEventHandler(object sender, DownloadProgressEventArgs e);
}
