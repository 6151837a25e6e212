/*
 * Per-message delivery report: id, date, sender and text, then totals for parts, messages and
 * recipients, and counts delivered, refused, expired, undelivered or pending.
 */
namespace BralaVan.modelo
{
    class MensagemReport
    {
        public int id { get; set; }
        public string recordDate { get; set; }
        public string sender { get; set; }
        public string text { get; set; }
        public int totalMessagesPart { get; set; }
        public int totalMessages { get; set; }
        public int totalRecipients { get; set; }
        /// <summary>
        /// The same outcome counters as Historico, but for a single message.
        /// </summary>
        public int totalDelivered { get; set; }
        public int totalRefused { get; set; }
        public int totalExpired { get; set; }
        public int totalUndelivered { get; set; }
        public int totalPending { get; set; }
    }
}
