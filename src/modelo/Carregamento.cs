/*
 * Describes one credit top-up: user, serial number, voucher, credits and price, a current credit
 * count, status, and times kept as strings.
 */
namespace BralaVan.modelo
{
    class Carregamento
    {
        public string user { get; set; }
        public string serialNumber { get; set; }
        public string voucher { get; set; }
        public int credits { get; set; }
        public double price { get; set; }
        public int currentCredits { get; set; }
        public string status { get; set; }
        public string expirationTime { get; set; }
        public string consumedDateTime { get; set; }
    }
}
