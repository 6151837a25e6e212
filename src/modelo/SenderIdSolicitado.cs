/*
 * A sender id request as recorded: user, id, requested sender, reason, status and record date.
 */
namespace BralaVan.modelo
{
    class SenderIdSolicitado
    {
        public string user { get; set; }
        public int id { get; set; }
        public string sender { get; set; }
        public string reason { get; set; }
        public string status { get; set; }
        public string recordDate { get; set; }
    }
}
