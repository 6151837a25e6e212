/*
 * Carries a credit balance, held as a string rather than a number.
 */
namespace BralaVan.modelo
{
    class Credito
    {
        public string balance { get; set; }
    }
}
