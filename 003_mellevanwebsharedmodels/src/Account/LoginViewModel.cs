/*
 * Holds login credentials; validation fails if either Username or Password is null, empty or
 * whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.Account
{
    public class LoginViewModel
    {
        [Required]
        public string Username { get; set; }

        [Required]
        public string Password { get; set; }
    }
}
