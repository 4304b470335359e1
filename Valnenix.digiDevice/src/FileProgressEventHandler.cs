/*
 * Declares the handler signature for FileProgressEventArgs progress notifications.
 */
namespace Valnenix.digiDevice
{
    public delegate void FileProgressEventHandler(object sender, FileProgressEventArgs e);
}
