/*
 * Holds and validates a client portal access request: Username and EmailAddress must both be
 * non-blank, and the email must also pass address-format validation.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Account
{
    public class ClientPortalRequestAccessInputModel
    {
        [Required]
        [DisplayName("Username")]
        public string Username { get; set; }

        [Required]
        [EmailAddress]
        [DisplayName("Email Address")]
        public string EmailAddress { get; set; }
        /// <summary>
        /// Not validated, so an unset value stays Guid.Empty.
        /// </summary>
        public Guid ClientPortalId { get; set; }
        public string ReturnUrl { get; set; }
    }
}
