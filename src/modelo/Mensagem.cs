using System.Collections.Generic;

namespace BralaVan.modelo
{
   /// <summary>
   /// A sent message with its sender, text, size and part count, and one Destinatario per recipient
   /// holding that recipient's status.
   /// </summary>
   class Mensagem
    {

        //id do utilizador de quem a mensagem foi enviada
        public string user { get; set; }

        public int id { get; set; }
        public string sender { get; set; }
        public string text { get; set; }
        public bool unicode { get; set; }
        public int size { get; set; }
        public int parts { get; set; }
        public string recordDate { get; set; }

        /// <summary>
        /// Typed entries, unlike CorpoJson's list of plain objects.
        /// </summary>
        public List<Destinatario> recipients { get; set; }
    }
}
