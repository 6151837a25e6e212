using System.Collections.Generic;

namespace BralaVan.modelo
{
    /// <summary>
    /// Summarizes sent messages with aggregate totals for messages, parts, recipients and each
    /// delivery outcome, plus a per-message breakdown.
    /// </summary>
    class Historico
    {
        public int totalSMS { get; set; }
        public int totalMessages { get; set; }
        public int totalMessagesPart { get; set; }
        public int totalRecipients { get; set; }
        public int totalDelivered { get; set; }
        public int totalRefused { get; set; }
        public int totalExpired { get; set; }
        public int totalUndelivered { get; set; }
        public int totalPending { get; set; }
        /// <summary>
        /// Each entry carries the same totals for one message.
        /// </summary>
        public List<MensagemReport> sms { get; set; }
    }
}
