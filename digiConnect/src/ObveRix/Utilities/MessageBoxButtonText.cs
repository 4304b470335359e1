namespace ObveRix.Utilities
{
    /// <summary>
    /// Captions of the standard message box buttons, for the buttons the task dialogs add.
    /// </summary>
    static class MessageBoxButtonText
    {
        public const string OK = "OK";
        public const string Cancel = "Cancel";
        public const string Close = "Close";
        public const string Continue = "Continue";
        public const string Ignore = "Ignore";
    }
}
