using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Login
{
    /// <summary>
    /// Validation fails when Username or Password is missing; the other members may be left unset.
    /// </summary>
    public class LoginInputModel
    {
        /// <summary>
        /// this property is required
        /// </summary>
        [Required]
        public string Username { get; set; }
        /// <summary>
        /// this property is required
        /// </summary>
        [Required]
        public string Password { get; set; }

        /// <summary>
        /// A plain bool, so an omitted value binds as false.
        /// </summary>
        public bool RememberLogin { get; set; }

        public string ReturnUrl { get; set; }


        public string Button { get; set; }
    }
}
