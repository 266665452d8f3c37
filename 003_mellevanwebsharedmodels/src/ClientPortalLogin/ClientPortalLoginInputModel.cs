/*
 * Carries the username, password and redirect details posted by a client portal sign-in form; data
 * annotations require both credentials and give Username its on-screen label.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.ClientPortalLogin
{
    public class ClientPortalLoginInputModel
    {
        [Required]
        [DisplayName("Username / Email Address")]
        public string Username { get; set; }
        [Required]
        public string Password { get; set; }

        public bool RememberLogin { get; set; }

        public string ReturnUrl { get; set; }

        public string LoginPath { get; set; }
        public string PortalLoginRedirectUrl { get; set; }
        public string Button { get; set; }
    }
}
