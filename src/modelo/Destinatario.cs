/*
 * One recipient of a message: phone, message id and delivery status.
 */
namespace BralaVan.modelo
{
    class Destinatario
    {
        public string phone { get; set; }
        public string messageId { get; set; }
        public string status { get; set; }
    }
}
