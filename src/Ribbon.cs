/*
 * Runs the Excel ribbon tab for an SMS account. On load it builds the shared helpers and forms,
 * then checks a saved token with the server to decide whether the login group or the session
 * groups are shown. A token the server accepts is kept in the static TOKEN and in settings, and
 * the user's name and credit balance are fetched and saved to settings in display form. Click
 * handlers open the forms, some of which get this ribbon so they can call back into it, and logout
 * clears the saved session.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using BralaVan.excepcao;
using BralaVan.formulario;
using BralaVan.modelo;
using BralaVan.Properties;
using BralaVan.servico;
using BralaVan.util;
using Microsoft.Office.Tools.Ribbon;

namespace BralaVan
{
    public partial class Ribbon
    {
        /// <summary>
        /// Static, so every form and every ribbon instance reads the same token; it is set only
        /// after the server accepts it.
        /// </summary>
        static public string TOKEN { get; set; }

        JsonUtil jsonUtil;
        RequisicaoHttpUtil requisicaoHttpUtil;
        MensagemService mensagemService;

        /// <summary>
        /// Its NumberDecimalDigits is set to 0 on load, so credit counts print with grouping and no
        /// decimals.
        /// </summary>
        NumberFormatInfo formatador = new CultureInfo("en-US", false).NumberFormat;

        MensagemForm mensagemForm;
        CreditoForm creditoForm;
        FentazoIdForm fentazoIdForm;
        Acerca acercaForm;
        Settings settings;

        /// <summary>
        /// Every helper is created here, so the click handlers rely on the ribbon having loaded
        /// first.
        /// </summary>
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            inicializarAtributosObrigatorios();
        }

        private void btnLogin_Click(object sender, RibbonControlEventArgs e)
        {
            PartePublicaForm partePublicaForm = new PartePublicaForm();
            partePublicaForm.setRibbon(this);
            partePublicaForm.mostrarJanela();
        }

        /// <summary>
        /// A new form is built on each click and replaces the one created at load.
        /// </summary>
        private void btnEnviarSms_Click(object sender, RibbonControlEventArgs e)
        {
            mensagemForm = new MensagemForm();

            mensagemForm.setRibbon(this);
            mensagemForm.mostrarJanelaParaEnviarSms();
        }

        /// <summary>
        /// Reuses the single form built at load instead of making a new one per click.
        /// </summary>
        private void btnRequisitar_Click(object sender, RibbonControlEventArgs e)
        {
            fentazoIdForm.mostrarJanela();
        }

        private void btnCarregarSms_Click(object sender, RibbonControlEventArgs e)
        {
            creditoForm.mostrarJanela();
        }

        /// <summary>
        /// Decides the session state at load; any exception, such as a failed request, falls back
        /// to showing only the login group.
        /// </summary>
        public void verificarSeExisteTokenGuardadoSenaoBloquear()
        {
            try
            {
                string tokenGuardado = FicheiroUtil.lerConteudoDoFicheiro();
                if (tokenGuardado != null)
                {
                    // The response body counts as accepted when it contains the text "true"
                    // anywhere.
                    bool existe = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "user/exist?token=" + tokenGuardado).Contains("true");
                    tornarPaineisVisiveisExceptoLogin(existe);

                    if (existe)
                    {
                        // TOKEN must be set before buscarDadosDoUtilizador runs, because that
                        // request puts TOKEN in its URL.
                        TOKEN = tokenGuardado;
                        Settings.Default.token = tokenGuardado;
                        Settings.Default.Save();
                        buscarDadosDoUtilizador();
                    }
                }
                else
                {
                    tornarPaineisVisiveisExceptoLogin(false);
                }
            }
            catch (Exception ex)
            {
                tornarPaineisVisiveisExceptoLogin(false);
            }
        }

        /// <summary>
        /// Passing true shows the session groups and hides login; false does the reverse. The help
        /// group is left as it is.
        /// </summary>
        private void tornarPaineisVisiveisExceptoLogin(bool invisivel)
        {
            GrupologIn.Visible = !invisivel;
            GrupoEnviarSMS.Visible = invisivel;
            GrupoCreditos.Visible = invisivel;
            GrupoSenderID.Visible = invisivel;
            GrupoTerminarSessao.Visible = invisivel;
        }

        /// <summary>
        /// The HTTP and JSON helpers are created before the token check at the end, which uses
        /// both.
        /// </summary>
        private void inicializarAtributosObrigatorios()
        {
            requisicaoHttpUtil = new RequisicaoHttpUtil();
            mensagemForm = new MensagemForm();
            mensagemForm.setRibbon(this);

            creditoForm = new CreditoForm();
            creditoForm.setRibbon(this);

            fentazoIdForm = new FentazoIdForm();

            acercaForm = new Acerca();

            jsonUtil = new JsonUtil();
            settings = new Settings();
            mensagemService = new MensagemService();
            formatador.NumberDecimalDigits = 0;
            verificarSeExisteTokenGuardadoSenaoBloquear();
        }

        private void buscarDadosDoUtilizador()
        {
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "user/list-one?token=" + TOKEN);

            if (requisicaoHttpUtil.sucesso)
            {
                Utilizador utilizador = (Utilizador)jsonUtil.toObject(conteudoRespostaJson, typeof(Utilizador));

                Settings.Default.nomeDoUtilizador = utilizador.name;
                Settings.Default.Save();

                // Server value "Unlimited" becomes "Pós-pago", which
                // salvarCreditosNoFicheiroDePropriedades treats as postpaid.
                salvarCreditosNoFicheiroDePropriedades(utilizador.credits.Replace("Unlimited", "Pós-pago"));
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(ExcepcaoHandler.tratarMensagemDeErroDeLogin(conteudoRespostaJson));
            }
        }

        public void salvarCreditosNoFicheiroDePropriedades(string creditos)
        {
            // A postpaid account hides the top-up group and keeps the text as it is; otherwise the
            // text must parse as a whole number or long.Parse throws.
            if (creditos.Contains("Pós-pago"))
            {
                try
                {
                    GrupoCreditos.Visible = false;
                }
                catch (Exception e)
                {
                }
            }
            else
            {
                // With en-US grouping and zero decimals, "1500" becomes "1,500", saved as "1,500
                // SMS".
                creditos = long.Parse(creditos).ToString("N", formatador);
            }
            try
            {
                Settings.Default.meusCreditos = creditos + " SMS";
                Settings.Default.Save();
                // Asks the ribbon to refresh, so the controls redraw from the newly saved
                // settings.
                groupAcerca.RibbonUI.Invalidate();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Refreshes the balance through the same save path used at login; on failure the raw
        /// response is shown as the error.
        /// </summary>
        public void consultarCreditos()
        {
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "credit?token=" + TOKEN);

            if (requisicaoHttpUtil.sucesso)
            {
                Credito credito = (Credito)jsonUtil.toObject(conteudoRespostaJson, typeof(Credito));

                salvarCreditosNoFicheiroDePropriedades(credito.balance.Replace("Unlimited", "Pós-pago"));
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(conteudoRespostaJson);
            }
        }

        private void button1_Click_1(object sender, RibbonControlEventArgs e)
        {
            acercaForm.ShowDialog();
        }

        /// <summary>
        /// Only after the server confirms logout are the name and credits reset, the saved token
        /// emptied and the login group shown again.
        /// </summary>
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            string conteudoRespostaJson = requisicaoHttpUtil.executarRequisicaoGet(Settings.Default.enderecoDoServidor + "user/logout?token=" + TOKEN);

            if (requisicaoHttpUtil.sucesso)
            {
                Settings.Default.nomeDoUtilizador = "Nome do utilizador";
                Settings.Default.meusCreditos = "0 SMS";
                Settings.Default.Save();
                FicheiroUtil.guardarConteudoNoFicheiro("");
                tornarPaineisVisiveisExceptoLogin(false);
            }
            else
            {
                MensagemUtil.mostrarMensagemDeErro(conteudoRespostaJson);
            }
        }

        private void btnHistoricoMensagens_Click(object sender, RibbonControlEventArgs e)
        {
            HistoricoMensagemForm historicoMensagemForm = new HistoricoMensagemForm();
            historicoMensagemForm.ShowDialog();
        }
    }
}
