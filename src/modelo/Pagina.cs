using System.Collections.Generic;

namespace BralaVan.modelo
{
    /// <summary>
    /// One page of results of any type T, tagged with a user and its pagination data.
    /// </summary>
    class Pagina<T>
    {

        public string user { get; set; }
        public List<T> content { get; set; }
        public Paginacao pagination { get; set; }

        /// <summary>
        /// content appears as the list's type name, since List&lt;T&gt; does not override ToString;
        /// pagination uses Paginacao's ToString.
        /// </summary>
        public override string ToString()
        {
            return "Pagina = [user = " + user + ", \ncontent = " + content + ", \n" + pagination + "]";
        }
    }
}
