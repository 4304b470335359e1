/*
 * Declares the handler signature for direct downloader connection events.
 */
namespace Valnenix.digiDevice
{
    public delegate void DirectDownloaderConnectionEventHandler(object sender, DirectDownloaderConnectionEventArgs e);
}
