/*
 * Signature for handlers of each step of a tachograph card read.
 */
namespace Valnenix.digiDevice
{
    public delegate void CardReadProgressEventHandler(object sender, CardReadProgressEventArgs e);
}
