namespace Valnenix.Files
{
    /// <summary>
    /// One day of activity
    /// </summary>
    public class DayOfActivityRecord
    {
    }
}
