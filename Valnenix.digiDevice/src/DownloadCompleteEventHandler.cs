/*
 * Declares the handler signature for a direct downloader's download-complete event.
 */
namespace Valnenix.digiDevice
{
    public delegate void DownloadCompleteEventHandler(object sender, DownloadCompleteEventArgs e);
}
