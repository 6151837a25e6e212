namespace BralaVan.modelo
{
    /// <summary>
    /// Page metadata: first and last flags, total pages and elements, page size, current page, and
    /// the number of elements on this page.
    /// </summary>
    public class Paginacao
    {
        public bool first { get; set; }
        public int totalPages { get; set; }
        public int totalElements { get; set; }
        public int size { get; set; }
        public int page { get; set; }
        public int numberOfElements { get; set; }
        public bool last { get; set; }

        /// <summary>
        /// Renders all seven properties as name-value pairs in declaration order, with booleans
        /// shown as True or False.
        /// </summary>
        public override string ToString()
        {
            return "Pagination = [first = " + first + ", totalPages = " + totalPages + ", TotalElements = "
                + totalElements + ", size = " + size + ", page = " + page + ", numberOfElements = " +
                numberOfElements + ", last = " + last + "]";
        }
    }
}
