// Stand-in for the Mimo SMS gateway: an HTTP server on 127.0.0.1 that serves the REST endpoints under /mimosms/v1/
// that the add-in calls, with its state in memory: accounts, passwords, tokens, password-recovery codes (written to
// the console in place of the SMS that the real gateway sends), sender IDs, vouchers, and the messages sent, each
// charged as SMS parts x recipients. Errors answer {"status":"error","details":...} with the texts that the add-in's
// ExcepcaoHandler maps. It stands in for the billing service too, and answers unpaid: accounts start with 0 credits
// and no voucher exists; only a test's own in-process call (DarCreditos, AdicionarVoucher) gives either.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace MimoSms
{
    public class ServidorMimoSms : IDisposable
    {
        public class Conta
        {
            public int id;
            public string name, phone, username, mail, password;
            public long credits;
            public DateTime recordDate = DateTime.Now;
        }

        public class Mensagem
        {
            public int id;
            public string user, sender, text;
            public bool unicode;
            public int size, parts;
            public DateTime recordDate = DateTime.Now;
            public DateTime? schedule;
            public List<string> recipients;
        }

        class SenderId
        {
            public int id;
            public string user, sender, reason, status = "Pending";
            public DateTime recordDate = DateTime.Now;
        }

        class Voucher
        {
            public string codigo, usadoPor;
            public int creditos;
            public DateTime expira;
            public DateTime? usadoEm;
        }

        class Erro : Exception
        {
            public readonly int estado;
            public Erro(int estado, string detalhes) : base(detalhes) { this.estado = estado; }
        }

        private const string GSM = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà^{}\\[~]|€";
        private static readonly Regex telemovel = new Regex(@"^(\+2449|002449|2449|9)[0-9]{8}$");

        private readonly Dictionary<string, Conta> contas = new Dictionary<string, Conta>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, Tuple<string, DateTime>> codigos = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly List<SenderId> senderIds = new List<SenderId>();
        private readonly Dictionary<string, Voucher> vouchers = new Dictionary<string, Voucher>();
        private readonly List<Mensagem> mensagens = new List<Mensagem>();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly Random aleatorio = new Random();
        private readonly HttpListener ouvinte = new HttpListener();
        private readonly object trinco = new object();

        public string Endereco { get; private set; }

        public ServidorMimoSms(int porta)
        {
            Endereco = "http://127.0.0.1:" + porta + "/mimosms/v1/";
            ouvinte.Prefixes.Add(Endereco);
            ouvinte.Start();
            new Thread(Ouvir) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            ServidorMimoSms servidor = new ServidorMimoSms(args.Length > 0 ? int.Parse(args[0]) : 8080);
            Console.WriteLine("Mimo SMS (stand-in) em " + servidor.Endereco);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Dispose()
        {
            ouvinte.Close();
        }

        // Só para os testes: o serviço de pagamentos que o gateway real tem.
        public void DarCreditos(string username, long creditos)
        {
            lock (trinco) contas[username].credits += creditos;
        }

        public void AdicionarVoucher(string codigo, int creditos, DateTime expira)
        {
            lock (trinco) vouchers[codigo] = new Voucher { codigo = codigo, creditos = creditos, expira = expira };
        }

        public List<Mensagem> Mensagens(string username)
        {
            lock (trinco) return mensagens.Where(m => m.user == username).ToList();
        }

        private void Ouvir()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = ouvinte.GetContext(); }
                catch (Exception) { return; }
                int estado = 200;
                object resposta;
                try
                {
                    string[] url = contexto.Request.RawUrl.Split(new[] { '?' }, 2);
                    NameValueCollection q = HttpUtility.ParseQueryString(url.Length > 1 ? url[1] : "", Encoding.UTF8);
                    string corpo = new StreamReader(contexto.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Dictionary<string, object> c = corpo.Length > 0 ? json.Deserialize<Dictionary<string, object>>(corpo) : new Dictionary<string, object>();
                    foreach (KeyValuePair<string, object> campo in c) q[campo.Key] = Convert.ToString(campo.Value);
                    lock (trinco) resposta = Atender(url[0].Substring(url[0].IndexOf("/v1/") + 4), q);
                }
                catch (Erro erro)
                {
                    estado = erro.estado;
                    resposta = new { status = "error", details = erro.Message };
                }
                byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(resposta));
                contexto.Response.StatusCode = estado;
                contexto.Response.ContentType = "application/json; charset=utf-8";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        private object Atender(string caminho, NameValueCollection q)
        {
            switch (caminho)
            {
                case "user/login":
                    if (Vazio(q["username"])) throw new Erro(400, "Username is required");
                    if (Vazio(q["password"])) throw new Erro(400, "A password is required");
                    Conta conta;
                    if (!contas.TryGetValue(q["username"], out conta) || conta.password != q["password"]) throw new Erro(401, "Invalid credentials");
                    string token = Guid.NewGuid().ToString("N");
                    tokens[token] = conta.username;
                    return new { token };
                case "user/exist":
                    return q["token"] != null && tokens.ContainsKey(q["token"]);
                case "user/list-one":
                    conta = Autenticar(q);
                    return new { conta.id, conta.name, country = "Angola", countryCode = "244", conta.phone, conta.username, conta.mail, type = "Individual",
                        status = "Active", credits = conta.credits.ToString(), recordDate = Data(conta.recordDate) };
                case "user/logout":
                    Autenticar(q);
                    tokens.Remove(q["token"]);
                    return new { status = "success", details = "Logged out" };
                case "user/create":
                    if (Vazio(q["name"]) || Vazio(q["phone"]) || Vazio(q["password"])) throw new Erro(400, "The name, the phone and a password are required");
                    if (!telemovel.IsMatch(q["phone"])) throw new Erro(400, "Invalid phone " + q["phone"]);
                    if (contas.ContainsKey(q["phone"])) throw new Erro(409, "Username " + q["phone"] + " is already in use");
                    conta = new Conta { id = contas.Count + 1, name = q["name"], phone = q["phone"], username = q["phone"], mail = q["mail"], password = q["password"] };
                    contas[conta.username] = conta;
                    return new { conta.id, conta.name, conta.phone, conta.username, conta.mail, credits = "0" };
                case "user/recover-password":
                    conta = Utilizador(q["username"]);
                    string codigo = aleatorio.Next(100000, 1000000).ToString();
                    codigos[conta.username] = Tuple.Create(codigo, DateTime.Now.AddMinutes(10));
                    Console.WriteLine("SMS para " + conta.phone + ": o seu código de recuperação é " + codigo);
                    return new { status = "success", details = "Code sent" };
                case "user/reset-password":
                    conta = Utilizador(q["username"]);
                    Tuple<string, DateTime> pedido;
                    if (!codigos.TryGetValue(conta.username, out pedido) || pedido.Item1 != q["otpCode"]) throw new Erro(400, "Invalid code");
                    if (pedido.Item2 < DateTime.Now) throw new Erro(400, "The code is expired");
                    if (Vazio(q["newPassword"])) throw new Erro(400, "A password is required");
                    if (q["newPassword"] != q["confirmPassword"]) throw new Erro(400, "The passwords do not match");
                    codigos.Remove(conta.username);
                    conta.password = q["newPassword"];
                    return new { status = "success", details = "Password changed" };
                case "credit":
                    return new { balance = Autenticar(q).credits.ToString() };
                case "credit/recharge":
                    return Recarregar(Autenticar(q), q["voucher"]);
                case "sender-id/list-all":
                    conta = Autenticar(q);
                    List<object> conteudo = senderIds.Where(s => s.user == conta.username)
                        .Select(s => (object)new { s.id, s.sender, pattern = false, s.status, recordDate = Data(s.recordDate) }).ToList();
                    return new { user = conta.username, content = conteudo, pagination = new { first = true, totalPages = 1, totalElements = conteudo.Count,
                        size = conteudo.Count, page = 0, numberOfElements = conteudo.Count, last = true } };
                case "sender-id/request":
                    conta = Autenticar(q);
                    if (Vazio(q["sender"])) throw new Erro(400, "The sender is required");
                    if (Vazio(q["reason"])) throw new Erro(400, "The reason is required");
                    if (senderIds.Any(s => string.Equals(s.sender, q["sender"], StringComparison.OrdinalIgnoreCase))) throw new Erro(409, "Sender Id " + q["sender"] + " is already in use");
                    SenderId senderId = new SenderId { id = senderIds.Count + 1, user = conta.username, sender = q["sender"], reason = q["reason"] };
                    senderIds.Add(senderId);
                    return new { senderId.user, senderId.id, senderId.sender, senderId.reason, senderId.status, recordDate = Data(senderId.recordDate) };
                case "message/send":
                    return Enviar(Autenticar(q), q);
                case "message/report":
                    return Relatorio(Autenticar(q), DateTime.ParseExact(q["start"], "yyyyMMdd", null), DateTime.ParseExact(q["end"], "yyyyMMdd", null));
            }
            throw new Erro(404, "Resource not found");
        }

        private object Recarregar(Conta conta, string codigo)
        {
            if (Vazio(codigo)) throw new Erro(400, "The voucher is required");
            Voucher voucher;
            if (!vouchers.TryGetValue(codigo, out voucher)) throw new Erro(404, "Invalid voucher");
            if (voucher.usadoEm != null) throw new Erro(400, "Voucher " + codigo + " was already used");
            if (voucher.expira < DateTime.Now) throw new Erro(400, "Voucher " + codigo + " is expired");
            voucher.usadoEm = DateTime.Now;
            voucher.usadoPor = conta.username;
            conta.credits += voucher.creditos;
            return new { user = conta.username, serialNumber = codigo, voucher = codigo, credits = voucher.creditos, price = 0, currentCredits = conta.credits,
                status = "Used", expirationTime = Data(voucher.expira), consumedDateTime = Data(voucher.usadoEm.Value) };
        }

        private object Enviar(Conta conta, NameValueCollection q)
        {
            string texto = q["text"] ?? "";
            List<string> destinatarios = (q["recipients"] ?? "").Split(',').Select(d => d.Trim()).Where(d => d.Length > 0).ToList();
            if (Vazio(q["sender"])) throw new Erro(400, "The sender is required");
            if (destinatarios.Count == 0) throw new Erro(400, "Message has no recipients");
            if (destinatarios.Any(d => !telemovel.IsMatch(d))) throw new Erro(400, "Existe um ou mais destinatário inválido");
            if (texto.Length == 0) throw new Erro(400, "The text is required");
            bool unicode = texto.Any(caractere => GSM.IndexOf(caractere) < 0);
            if (texto.Length > (unicode ? 670 : 1530)) throw new Erro(400, "Message not sent. Exceeded the maximum allowed");
            DateTime? agendamento = null;
            if (!Vazio(q["schedule"]))
            {
                DateTime data;
                DateTime agora = DateTime.Now.AddSeconds(-DateTime.Now.Second);
                if (!DateTime.TryParseExact(q["schedule"], "yyyyMMddHHmm", null, DateTimeStyles.None, out data) || data < agora.AddMinutes(-1) || data > agora.AddDays(7))
                    throw new Erro(400, "Message not sent: invalid schedule");
                agendamento = data;
            }
            int partes = unicode ? (texto.Length <= 70 ? 1 : (texto.Length + 66) / 67) : (texto.Length <= 160 ? 1 : (texto.Length + 152) / 153);
            if (conta.credits < (long)partes * destinatarios.Count) throw new Erro(402, "Sem créditos");
            conta.credits -= (long)partes * destinatarios.Count;
            Mensagem mensagem = new Mensagem { id = mensagens.Count + 1, user = conta.username, sender = q["sender"], text = texto, unicode = unicode,
                size = texto.Length, parts = partes, schedule = agendamento, recipients = destinatarios };
            mensagens.Add(mensagem);
            return new { mensagem.id, mensagem.sender, mensagem.text, mensagem.unicode, mensagem.size, mensagem.parts, recordDate = Data(mensagem.recordDate),
                recipients = destinatarios.Select(d => new { phone = d, messageId = mensagem.id + "-" + d, status = Estado(mensagem) }) };
        }

        // Sem operadora por trás: uma mensagem conta como entregue a partir da hora em que é enviada (ou agendada).
        private static string Estado(Mensagem mensagem)
        {
            return mensagem.schedule > DateTime.Now ? "Pending" : "Delivered";
        }

        private object Relatorio(Conta conta, DateTime inicio, DateTime fim)
        {
            var linhas = mensagens.Where(m => m.user == conta.username && m.recordDate.Date >= inicio && m.recordDate.Date <= fim).Select(m => new
            {
                m.id, recordDate = Data(m.recordDate), m.sender, m.text, totalMessagesPart = m.parts, totalMessages = m.parts * m.recipients.Count,
                totalRecipients = m.recipients.Count, totalDelivered = Estado(m) == "Delivered" ? m.recipients.Count : 0, totalRefused = 0, totalExpired = 0,
                totalUndelivered = 0, totalPending = Estado(m) == "Pending" ? m.recipients.Count : 0
            }).ToList();
            if (linhas.Count == 0) throw new Erro(404, "No data found");
            return new
            {
                totalSMS = linhas.Sum(l => l.totalMessages), totalMessages = linhas.Count, totalMessagesPart = linhas.Sum(l => l.totalMessagesPart),
                totalRecipients = linhas.Sum(l => l.totalRecipients), totalDelivered = linhas.Sum(l => l.totalDelivered), totalRefused = 0, totalExpired = 0,
                totalUndelivered = 0, totalPending = linhas.Sum(l => l.totalPending), sms = linhas
            };
        }

        private Conta Autenticar(NameValueCollection q)
        {
            string username;
            if (q["token"] == null || !tokens.TryGetValue(q["token"], out username)) throw new Erro(401, "Invalid token");
            return contas[username];
        }

        private Conta Utilizador(string username)
        {
            Conta conta;
            if (username == null || !contas.TryGetValue(username, out conta)) throw new Erro(404, "User not found");
            return conta;
        }

        private static bool Vazio(string valor)
        {
            return string.IsNullOrWhiteSpace(valor);
        }

        private static string Data(DateTime data)
        {
            return data.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
