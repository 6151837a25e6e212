/*
 * Sends GET and POST requests and turns a WebException into a returned string, so the result is
 * the response body, the server's error body, the exception message or a fixed offline notice. The
 * sucesso property is reset to false at the start of each call and set true only for a 2xx
 * response, so callers must read it right after the call to tell a body from an error text. Also
 * opens links through the shell, pings one fixed host and checks whether any network is available.
 */
using System.IO;
using System.Net;

namespace BralaVan.util
{
    class RequisicaoHttpUtil
    {
        public bool sucesso { get; private set; }
        public WebException webException { get; private set; }
        public string executarRequisicaoGet(string url)
        {
            try
            {
                sucesso = false;
                // The offline check returns the notice with sucesso still false, before any
                // request is made.
                if (!temInternet())
                {
                    return "Para utilizar este serviço precisa estar ligado à internet";
                }
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip;
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    // GetResponse throws WebException for error statuses such as 404 or 500, so
                    // those land in the catch; this range check covers what arrives here.
                    sucesso = ((int)httpWebResponse.StatusCode >= 200 && (int)httpWebResponse.StatusCode < 300);
                    return streamReader.ReadToEnd();
                }
            }
            catch (WebException webException)
            {
                try
                {
                    //Adicionado para identificar os erro do tipo WebException e Retornar o que foi retornado pelo servidor.
                    sucesso = false;
                    // Response is null when no reply came back, as on a DNS failure or timeout;
                    // the resulting exception falls to the inner catch, which returns the message
                    // instead.
                    using (Stream stream = webException.Response.GetResponseStream())
                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
                catch (System.Exception)
                {
                    return webException.Message;
                }
            }
        }
        public string executarRequisicaoPost(string uri, string json)
        {
            try
            {
                sucesso = false;
                if (!temInternet())
                {
                    return "Para utilizar este serviço precisa estar ligado à internet";
                }
                // Encoding first lets ContentLength count bytes, not characters: "ação" is 4
                // characters but 6 UTF-8 bytes.
                var data = System.Text.Encoding.UTF8.GetBytes(json);
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                httpWebRequest.ContentLength = data.Length;
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";
                // The body is written and its stream closed before GetResponse sends the request;
                // ContentLength and Method must already be set by then.
                using (Stream stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    sucesso = ((int)httpWebResponse.StatusCode >= 200 && (int)httpWebResponse.StatusCode < 300);
                    return streamReader.ReadToEnd();
                }
            }
            catch (WebException webException)
            {
                try
                {
                    //Adicionado para identificar os erro do tipo WebException e Retornar o que foi retornado pelo servidor.
                    sucesso = false;
                    using (Stream stream = webException.Response.GetResponseStream())
                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        return streamReader.ReadToEnd();
                    }
                }
                catch (System.Exception)
                {
                    return webException.Message;
                }
            }
        }
        public static void abrirLinkNoNavegador(string link)
        {
            System.Diagnostics.Process.Start(link);
        }

        public bool fazerPingNoServidorDeSMS()
        {

            System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
            string host = "203.0.113.10";
            // Send blocks until a reply or the default timeout, and only a Success status counts
            // as reachable.
            System.Net.NetworkInformation.PingReply reply = myPing.Send(host);
            return reply.Status == System.Net.NetworkInformation.IPStatus.Success;
        }
        public bool temInternet()
        {
            // True when any network interface is up, which does not show that the internet or the
            // server can be reached.
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
