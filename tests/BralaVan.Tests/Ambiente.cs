using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BralaVan;
using BralaVan.Properties;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using MimoSms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BralaVan.Tests
{
    // Junta as partes como o programa: o gateway stand-in em 127.0.0.1, uma folha do Excel stand-in, o ThisAddIn e a
    // sua Ribbon, cujo Load corre com o token guardado que o teste escolhe.
    public class Ambiente
    {
        /// <summary>
        /// Started once by the static constructor and shared by every Ambiente in every test class.
        /// Tests keep apart by each making a fresh account.
        /// </summary>
        public static readonly ServidorMimoSms Servidor;
        /// <summary>
        /// Counter behind NovaConta. Interlocked keeps the numbers unique even if two threads make
        /// accounts at once.
        /// </summary>
        private static int contas;

        public Worksheet Folha { get; private set; }
        public Ribbon Ribbon { get; private set; }

        static Ambiente()
        {
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            Servidor = new ServidorMimoSms(porta);
            Settings.Default["enderecoDoServidor"] = Servidor.Endereco;
        }

        /// <summary>
        /// The token and credit text are saved before the add-in is built, so the ribbon's Load
        /// finds them. With the default CSV the sheet has a header row and one valid number.
        /// CreateRibbons().Single() throws unless the assembly has exactly one ribbon class.
        /// PerformLoad then stands for Excel loading the ribbon.
        /// </summary>
        public Ambiente(string token, string csv = "Telemóvel\n923456789")
        {
            Settings.Default.token = token;
            Settings.Default.meusCreditos = "0  ";
            Settings.Default.Save();
            string ficheiro = Path.GetTempFileName();
            File.WriteAllText(ficheiro, csv);
            Folha = Worksheet.FromCsv(ficheiro);
            ThisAddIn addIn = new ThisAddIn(new ApplicationFactory(), new Microsoft.Office.Interop.Excel.Application(Folha));
            Ribbon = (Ribbon)addIn.CreateRibbons().Single();
            Ribbon.PerformLoad();
        }

        /// <summary>
        /// True when signed in. It reads the send group and asserts that the other four groups
        /// agree: the login group shows only when the send group is hidden, and the credits, sender
        /// ID and end-session groups show with it. A mixed state fails the test here.
        /// </summary>
        public bool SessaoIniciada
        {
            get
            {
                bool iniciada = Ribbon.GrupoEnviarSMS.Visible;
                Assert.True(Ribbon.GrupologIn.Visible != iniciada && Ribbon.GrupoCreditos.Visible == iniciada && Ribbon.GrupoSenderID.Visible == iniciada
                    && Ribbon.GrupoTerminarSessao.Visible == iniciada);
                return iniciada;
            }
        }

        // Uma conta nova no gateway, com a palavra-passe "segredo1"; devolve o utilizador (o telemóvel).
        public static string NovaConta()
        {
            // Example: the first call gives 1000001, so the phone is 921000001, nine digits. Each
            // later call gives the next number for the life of the process.
            string telemovel = "92" + (1000000 + Interlocked.Increment(ref contas)).ToString("0000000");
            // The account name is "Conta " plus the phone; ArranqueTests expects to find that name
            // saved after sign-in.
            Pedir("user/create", "{\"name\":\"Conta " + telemovel + "\",\"phone\":\"" + telemovel + "\",\"password\":\"segredo1\"}");
            return telemovel;
        }

        public static string Entrar(string utilizador, string palavraPasse = "segredo1")
        {
            string resposta = Pedir("user/login", "{\"username\":\"" + utilizador + "\",\"password\":\"" + palavraPasse + "\"}");
            // Takes the fourth piece after splitting on double quotes, which is the first string
            // value in the reply. For {"token":"abc",...} the pieces are {, token, :, abc.
            return resposta.Split('"')[3];
        }

        public static string Pedir(string caminho, string json = null)
        {
            using (WebClient cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                // With no body the request is a GET. A body is sent with UploadString, which posts
                // it. Both ways use UTF-8.
                return json == null ? cliente.DownloadString(Servidor.Endereco + caminho) : cliente.UploadString(Servidor.Endereco + caminho, json);
            }
        }

        public static T Controlo<T>(Form janela, string nome) where T : Control
        {
            // Searches nested controls too. Single throws, failing the test, when no control or
            // more than one has that name.
            return (T)janela.Controls.Find(nome, true).Single();
        }

        public static string Celula(Worksheet folha, int linha, int coluna)
        {
            // Row and column index into the used range. The tests use row 1 for the CSV header and
            // row 2 for the first data line.
            return folha.UsedRange[linha, coluna].Text;
        }

        public static bool Vermelha(Worksheet folha, int linha, int coluna)
        {
            // ToOle(Color.Red) is 255, so a cell counts as red only when its font colour converts
            // to exactly that number.
            return Convert.ToInt32(folha.UsedRange[linha, coluna].Font.Color) == System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
        }
    }

    // Age como o utilizador sobre as janelas que o programa abre: cada passo espera que a janela do topo seja a sua
    // e age sobre ela na thread dela. Guarda o texto de cada caixa de mensagem a que responde.
    public class Utilizador
    {
        /// <summary>
        /// Each step pairs a test for the top window with the action to run on it. Steps run in the
        /// order they were added.
        /// </summary>
        private readonly List<Tuple<Func<Form, bool>, Action<Form>>> passos = new List<Tuple<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Message boxes already claimed by a Responder step. HashSet.Add returns false for a box
        /// already in the set, so a later Responder waits for a new box instead of answering the
        /// same one twice.
        /// </summary>
        private readonly HashSet<Form> respondidas = new HashSet<Form>();
        public readonly List<string> Mensagens = new List<string>();

        public Utilizador Em<T>(Action<T> acao, Func<T, bool> quando = null) where T : Form
        {
            // The optional quando narrows the match, for example to a window whose progress bar is
            // hidden. Returns this so steps can chain.
            passos.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(j => j is T && (quando == null || quando((T)j)), j => acao((T)j)));
            return this;
        }

        public Utilizador Responder(string botao = "OK")
        {
            // A message box is recognised by its internal type name. It is recorded as answered as
            // soon as the test matches it, on the UI thread.
            passos.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(j => j.GetType().Name == "MessageBoxForm" && respondidas.Add(j), j =>
            {
                // The text is read by reflection from the private field msgbox_text before the
                // click, so Mensagens keeps the order in which the boxes appeared.
                Mensagens.Add((string)j.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(j));
                // Single fails the step if the box has no button with that text, for example
                // answering "Yes" to a box that has only OK.
                j.Controls.OfType<Button>().Single(b => b.Text == botao).PerformClick();
            }));
            return this;
        }

        // Preenche as caixas de texto e clica no botão.
        public static Action<Form> Submeter(string botao, params string[] camposEValores)
        {
            // Arguments come in name and value pairs, so ("txtCodigo", "X") sets one box. Boxes
            // not named keep their text. An odd count would read past the end of the array for the
            // last name.
            return janela =>
            {
                for (int i = 0; i < camposEValores.Length; i += 2)
                {
                    Ambiente.Controlo<TextBox>(janela, camposEValores[i]).Text = camposEValores[i + 1];
                }
                Clicar(janela, botao);
            };
        }

        public static void Clicar(Form janela, string botao)
        {
            Ambiente.Controlo<Button>(janela, botao).PerformClick();
        }

        // Corre 'abrir' (que mostra uma janela modal) enquanto os passos se fazem noutra thread.
        public Utilizador Conduzir(System.Action abrir)
        {
            // Written by the driver thread and read after Join. Null means every step matched and
            // finished.
            string falha = null;
            List<IAsyncResult> feitos = new List<IAsyncResult>();
            Thread condutor = new Thread(() =>
            {
                foreach (var passo in passos)
                {
                    Form janela = null;
                    // Polls every 50 ms, for up to 20 seconds per step, until the top window
                    // passes the step's test.
                    for (DateTime limite = DateTime.Now.AddSeconds(20); janela == null; Thread.Sleep(50))
                    {
                        if (DateTime.Now > limite)
                        {
                            // On timeout, the step number and the top window go into the failure
                            // text. All windows are then hidden so the modal call in abrir returns
                            // and the test can report the failure.
                            falha = "passo " + passos.IndexOf(passo) + " sem a sua janela; no topo: " + Topo();
                            FecharTudo();
                            return;
                        }
                        Form topo = Topo();
                        // The step's test runs on the window's own thread through Invoke, since
                        // its controls may only be read there.
                        if (topo != null && (bool)topo.Invoke(new Func<bool>(() => passo.Item1(topo)))) janela = topo;
                    }
                    // BeginInvoke queues the action without waiting. An action that clicks a
                    // button often opens a modal box and does not return until that box closes,
                    // and the next step must be free to find and answer the box meanwhile.
                    feitos.Add(janela.BeginInvoke(new System.Action(() => passo.Item2(janela))));
                }
                // Each action gets up to 20 seconds to finish. All stops at the first action that
                // does not.
                falha = feitos.All(feito => feito.AsyncWaitHandle.WaitOne(20000)) ? null : "um passo não terminou";
            }) { IsBackground = true };
            condutor.Start();
            // abrir runs on the test thread and blocks in its modal window until the steps close
            // it.
            abrir();
            // 30 seconds bounds the whole script, so a driver still waiting makes the test fail
            // instead of hanging.
            Assert.True(condutor.Join(30000), "os passos não terminaram");
            Assert.Null(falha);
            return this;
        }

        private static Form Topo()
        {
            try
            {
                // The top window is the last visible, undisposed form in OpenForms.
                return System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(j => j.Visible && !j.IsDisposed);
            }
            catch (InvalidOperationException)
            {
                // OpenForms can change while another thread enumerates it, which throws. Returning
                // null makes the caller look again.
                return null;
            }
        }

        private static void FecharTudo()
        {
            for (Form topo = Topo(); topo != null; topo = Topo())
            {
                // Hiding a window shown with ShowDialog ends that dialog, so hiding the top
                // windows one by one unwinds nested modals.
                topo.Invoke(new System.Action(topo.Hide));
            }
        }
    }
}
