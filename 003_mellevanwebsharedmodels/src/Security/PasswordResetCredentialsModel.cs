using System;

namespace mellevan.web.shared.models.Security
{
    /// <summary>
    /// Holds the reset Guid with its expiry. A default Guid is all zeros, and a default DateTime is
    /// DateTime.MinValue.
    /// </summary>
    public class PasswordResetCredentialsModel
    {
        /// <summary>
        /// When requesting a password reset, a Guid stored in the database. 
        /// Case insensitive.
        /// </summary>
        public Guid PasswordResetToken { get; set; }

        /// <summary>
        /// Password reset token expiry date
        /// </summary>
        public DateTime PasswordResetTokenExpiryDate { get; set; }
    }

}
