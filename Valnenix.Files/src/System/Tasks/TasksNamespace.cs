namespace Valnenix.System.Tasks
{
    /// <summary>
    /// Nothing in the program uses this namespace's contents; this type only makes the namespace
    /// exist in the assembly so that a using directive for it compiles.
    /// </summary>
    internal static class TasksNamespace
    {
    }
}
