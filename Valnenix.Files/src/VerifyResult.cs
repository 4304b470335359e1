namespace Valnenix.Files
{
    /// <summary>
    /// Represents the file checking result
    /// </summary>
    public enum VerifyResult
    {
        /// <summary>
        /// Neither signature nor certificates are present
        /// </summary>
        Unsigned = 0,

        /// <summary>
        /// No signatures present at download OR error occurred while validating the signature
        /// </summary>
        Error,

        /// <summary>
        /// Certificate and data authentications failed
        /// </summary>
        Failed,

        /// <summary>
        /// Certificate and data authentications succeeded
        /// </summary>
        Success
    }
}
