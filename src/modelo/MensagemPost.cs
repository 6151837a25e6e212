/*
 * Builds an outgoing message from a sender, a single recipients string and text, optionally with a
 * schedule.
 */
namespace BralaVan.modelo
{
    class MensagemPost
    {
        public string sender { get; set; }
        public string recipients { get; set; }
        /// <summary>
        /// No constructor sets groups, so it stays null unless assigned afterward.
        /// </summary>
        public string groups { get; set; }
        public string schedule { get; set; }
        public string text { get; set; }

        /// <summary>
        /// Leaves schedule null, which is the only difference from the four-argument form.
        /// </summary>
        public MensagemPost(string sender, string recipients, string text)
        {
            this.sender = sender;
            this.recipients = recipients;
            this.text = text;
        }

        public MensagemPost(string sender, string recipients, string text, string schedule)
        {
            this.sender = sender;
            this.recipients = recipients;
            this.text = text;
            this.schedule = schedule;
        }
    }
}
