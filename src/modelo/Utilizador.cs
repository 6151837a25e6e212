/*
 * Full user profile with identity, contact and location fields, credentials, token, status and
 * credits, plus links to related resources; every value except id is a string or Links.
 */
namespace BralaVan.modelo
{
    class Utilizador
    {
        public int id { get; set; }
        public string name { get; set; }
        public string country { get; set; }
        public string countryCode { get; set; }
        public string phone { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string mail { get; set; }
        public string type { get; set; }
        public string token { get; set; }
        public string photo { get; set; }
        public string birthday { get; set; }
        public string gender { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string recordDate { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Credits are a string here, as with Credito's balance.
        /// </summary>
        public string credits { get; set; }
        public Links links { get; set; }
    }
}
