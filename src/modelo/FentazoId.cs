/*
 * A sender id record with a pattern flag, status and record date.
 */
namespace BralaVan.modelo
{
    class FentazoId
    {

        public int id { get; set; }
        public string sender { get; set; }
        public bool pattern { get; set; }
        public string status { get; set; }
        public string recordDate { get; set; }
    }
}
