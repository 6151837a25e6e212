/*
 * A status and details string pair; the parameterless constructor leaves both null.
 */
namespace BralaVan.modelo
{
    class Resposta
    {
        public string status { get; set; }
        public string details { get; set; }

        public Resposta()
        {

        }

        public Resposta(string status, string details)
        {
            this.status = status;
            this.details = details;
        }

    }
}
