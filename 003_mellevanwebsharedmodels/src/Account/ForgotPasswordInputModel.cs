/*
 * Carries a forgotten-password request in which only EmailAddress is validated, as required and
 * well-formed, while Username may be left empty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Account
{
    public class ForgotPasswordInputModel
    {
        [Required]
        [EmailAddress]
        [DisplayName("Email Address")]
        public string EmailAddress { get; set; }
        [DisplayName("Username (Optional)")]
        public string Username { get; set; }
        public bool IsClientPortalUser { get; set; }
        /// <summary>
        /// Nullable, so a request made outside a portal can leave it null.
        /// </summary>
        public Guid? ClientPortalId { get; set; }
    }
}
