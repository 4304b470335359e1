namespace Valnenix.digiDevice
{
    /// <summary>
    /// What the auxiliary button does. The member names are also the resource keys
    /// AuxiliaryButtonFunction{Name} (AuxiliaryButtonFunctionNone, AuxiliaryButtonFunctionPanic,
    /// AuxiliaryButtonFunctionJourney).
    /// </summary>
    public enum AuxiliaryButtonFunction : byte
    {
        None = 0,
        Panic = 1,
        Journey = 2
    }
}
