namespace Valnenix.digiDevice
{
    /// <summary>
    /// Outcome of a card reader self test.
    /// </summary>
    public enum SelfTestResult
    {
        Passed = 0,
        Failed
    }
}
