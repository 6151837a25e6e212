/*
 * Holds a single token string, settable and readable with no checks.
 */
namespace BralaVan.modelo
{
    class AccessToken
    {
        public string token { get; set; }
    }
}
