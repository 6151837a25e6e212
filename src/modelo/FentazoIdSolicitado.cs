/*
 * A request for a sender name, along with the reason it is wanted.
 */
namespace BralaVan.modelo
{
    class FentazoIdSolicitado
    {
        public string sender { get; set; }
        public string reason { get; set; }

        public FentazoIdSolicitado()
        {

        }

        /// <summary>
        /// Sets both fields exactly as given.
        /// </summary>
        public FentazoIdSolicitado(string sender, string reason)
        {
            this.sender = sender;
            this.reason = reason;
        }
    }
}
