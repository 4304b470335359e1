namespace Valnenix.digiDevice
{
    /// <summary>
    /// The card reader collection raises it with a null sender, so handlers use e.CardReader.
    /// </summary>
    public delegate void CardReaderConnectionEventHandler(object sender, CardReaderConnectionEventArgs e);
}
