/*
 * Pairs a username and password, with an empty constructor that leaves both null.
 */
namespace BralaVan.modelo
{
    class Autenticacao
    {
        public string username { get; set; }
        public string password { get; set; }

        public Autenticacao()
        {
            
        }

        /// <summary>
        /// Stores both values as given, unchecked.
        /// </summary>
        public Autenticacao(string username, string password)
        {
            this.username = username;
            this.password = password;
        }
    }
}
