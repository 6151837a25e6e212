/*
 * Password reset request: the username, a code, and the new password entered twice.
 */
namespace BralaVan.modelo
{
    class RecuperaPalavraPasse
    {
        public string  username { get; set; }
        public string otpCode { get; set; }
        public string newPassword { get; set; }
        public string confirmPassword { get; set; }

        public RecuperaPalavraPasse()
        {

        }

        /// <summary>
        /// Stores all four values as given; it does not check that the two passwords match.
        /// </summary>
        public RecuperaPalavraPasse(string username, string otpCode, string newPassword, string confirmPassword)
        {
            this.username = username;
            this.otpCode = otpCode;
            this.newPassword = newPassword;
            this.confirmPassword = confirmPassword;
        }

    }
}
