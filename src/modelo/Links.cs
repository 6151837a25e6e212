/*
 * Holds one string per related resource: sender ids, groups, contacts, messages and notes.
 */
namespace BralaVan.modelo
{
    class Links
    {
        public string senderIds { get; set; }
        public string groups { get; set; }
        public string contacts { get; set; }
        public string messages { get; set; }
        public string notes { get; set; }
    }
}
