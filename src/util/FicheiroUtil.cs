/*
 * Keeps the access token in application settings rather than in a separate file. The public read
 * and save methods pass straight to private ones that use Settings.Default.token, and saving
 * writes settings at once and always returns true.
 */
using System;
using System.Windows.Forms;
using BralaVan.Properties;

namespace BralaVan.util
{
    class FicheiroUtil
    {
        static string ficheiro = "C:/Users/" + Environment.UserName + "/bkaccesstoken.txt";

        public static String lerConteudoDoFicheiro()
        {
            return lerTokenNoFicheiroDePropriedades();
        }

        public static bool guardarConteudoNoFicheiro(String conteudo)
        {
            return guardarTokenNoFicheiroDePropriedades(conteudo);
        }

        static  private String lerTokenNoFicheiroDePropriedades()
        {
            return Settings.Default.token;
        }

        static private bool guardarTokenNoFicheiroDePropriedades(String token)
        {
            Settings.Default.token = token;
            Settings.Default.Save();
            return true;
        }
    }
}
