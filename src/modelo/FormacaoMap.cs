/*
 * Pairs a format string with an integer index; the empty constructor leaves them null and zero.
 */
namespace BralaVan.modelo
{
    class FormacaoMap
    {

        public string formato { get; set; }
        public int indice { get; set; }

        public FormacaoMap()
        {

        }

        public FormacaoMap(string formato, int indice)
        {
            this.formato = formato;
            this.indice = indice;
        }
    }
}
