namespace Valnenix.Files
{
    /// <summary>
    /// Base of the data read from one elementary file of a card
    /// </summary>
    public abstract class DataModel
    {
    }
}
