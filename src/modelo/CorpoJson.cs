using System.Collections.Generic;

namespace BralaVan.modelo
{
    /// <summary>
    /// Holds one message record: sender, text, unicode flag, size, part count, record date, and
    /// recipients kept as untyped objects.
    /// </summary>
    public class CorpoJson
    {

        public int id { get; set; }
        public string sender { get; set; }
        public string text { get; set; }
        public bool unicode { get; set; }
        public int size { get; set; }
        public int parts { get; set; }
        public string recordDate { get; set; }
        public List<object> recipients { get; set; }
    }
}
