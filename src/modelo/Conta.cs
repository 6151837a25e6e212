/*
 * Holds account registration data, with country, country code and type preset on every instance.
 */
namespace BralaVan.modelo
{
    public class Conta
    {

        public string name { get; set; }
        public string phone { get; set; }
        public string username { get; set; }
        public string mail { get; set; }
        public string password { get; set; }
        /// <summary>
        /// Plain public fields rather than properties, so either constructor keeps these values
        /// unless they are reassigned.
        /// </summary>
        public string country = "Angola";
        public string countryCode = "244";
        public string type = "Individual";

        public Conta()
        {

        }

        public Conta(string name, string phone, string mail, string password)
        {
            this.name = name;
            this.phone = phone;
            // The phone number doubles as the username; mail is not used for it.
            this.username = phone;
            this.mail = mail;
            this.password = password;
        }


    }
}
