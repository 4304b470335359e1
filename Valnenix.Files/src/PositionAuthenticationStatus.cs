namespace Valnenix.Files
{
    /// <summary>
    /// GNSS position authentication status (Authenticated, not authenticated)
    /// </summary>
    public enum PositionAuthenticationStatus
    {
        /// <summary>
        /// 0 means not authenticated, so the default value is NotAuthenticated.
        /// </summary>
        NotAuthenticated = 0,
        Authenticated
    }
}
