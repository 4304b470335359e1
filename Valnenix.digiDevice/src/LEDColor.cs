namespace Valnenix.digiDevice
{
    /// <summary>
    /// Colour of a card reader's LED; Black is off.
    /// </summary>
    public enum LEDColor
    {
        Black = 0,
        Red,
        Green,
        Amber,
        Yellow
    }
}
