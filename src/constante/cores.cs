/*
 * Defines shared colors as static fields, each parsed from an HTML hex string when the class is
 * first used.
 */
using System.Drawing;

namespace BralaVan.constante
{
    class cores
    {
        /// <summary>
        /// The constructor does nothing, and the colors are static, so no instance is needed to
        /// read them.
        /// </summary>
        public cores()
        {

        }

        public static Color AZUL1 = ColorTranslator.FromHtml("#00669A");
        public static Color AZUL2 = ColorTranslator.FromHtml("#0099CF");
        public static Color CINZA1 = ColorTranslator.FromHtml("#4D4D4D");
        public static Color CINZA2 = ColorTranslator.FromHtml("#808080");
        public static Color CINZA3 = ColorTranslator.FromHtml("#F0F0F0");
        public static Color BRANCA = ColorTranslator.FromHtml("#FFFFFF");

    }
}
