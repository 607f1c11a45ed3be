namespace GarmeRen.Models
{
    /// <summary>
    /// Result of a token refresh attempt.
    /// </summary>
    public class RefreshTokenOutcome
    {
        /// <summary>
        /// No internet connection
        /// </summary>
        public bool IsOffline { get; set; }

        /// <summary>
        /// user needs to sign in again
        /// </summary>
        public bool RefreshTokenInvalid { get; set; }

        /// <summary>
        /// True only when neither offline nor an invalid token was reported.
        /// </summary>
        public bool WasRefreshSuccess => RefreshTokenInvalid == false && IsOffline == false;
    }
}
