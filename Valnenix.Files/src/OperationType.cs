/*
 * Load and unload operation kinds, numbered one to three.
 */
namespace Valnenix.Files
{
    public enum OperationType
    {
        LoadOperation = 1,
        UnloadOperation,
        SimultaneousLoadUnloadOperation
    }
}
