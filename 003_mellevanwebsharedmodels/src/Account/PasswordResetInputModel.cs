/*
 * Carries a new password, its confirmation and a reset token; validation requires both password
 * fields and fails unless ConfirmPassword equals Password.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Account
{
    public class PasswordResetInputModel
    {
        [Required]
        [DataType(DataType.Password)]
        [PasswordPropertyText]
        public string Password { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [PasswordPropertyText]
        [Compare("Password")]
        public string ConfirmPassword { get; set; }

        public string PasswordResetToken { get; set; }

        public Guid? ClientPortalId { get; set; }
    }
}
