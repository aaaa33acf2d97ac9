// Stand-in for three servers this machine can't reach, on 127.0.0.1 and the port given:
//   ReceitaWS  GET  /v1/cnpj/{cnpj}    the company of that CNPJ, from dados.json
//   ViaCEP     GET  /ws/{cep}/json/    the address of that CEP, from dados.json
//   SendGrid   POST /v3/mail/send      keeps each mail it accepts as one file in the folder given; 202
//                                      (400 when the sender's address is not an e-mail address)
// A number not in dados.json answers 404. Usage: ServicosExternos.exe <port> <mail folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServicosExternos
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var dados = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.json")));
            var pastaEmails = args[1];
            Directory.CreateDirectory(pastaEmails);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();

            while (true)
            {
                var contexto = listener.GetContext();
                try
                {
                    Atender(contexto, dados, pastaEmails);
                }
                catch (Exception e)
                {
                    // Any unexpected error, such as a POST body that is not JSON, answers 500
                    // here. SendGrid answers a malformed request body with 400.
                    Responder(contexto, 500, new JObject { ["message"] = e.Message });
                }
            }
        }

        private static void Atender(HttpListenerContext contexto, JObject dados, string pastaEmails)
        {
            var pedido = contexto.Request;
            var caminho = pedido.Url.AbsolutePath;
            Match rota;

            if (pedido.HttpMethod == "GET" && (rota = Regex.Match(caminho, "^/v1/cnpj/([^/]+)$")).Success)
            {
                var empresa = dados["empresas"][Digitos(rota.Groups[1].Value)];
                Responder(contexto, empresa == null ? 404 : 200, empresa == null
                    ? new JObject { ["status"] = "ERROR", ["message"] = "CNPJ não encontrado" }
                    : new JObject(((JObject)empresa).Properties()) { ["status"] = "OK", ["cnpj"] = rota.Groups[1].Value });
            }
            else if (pedido.HttpMethod == "GET" && (rota = Regex.Match(caminho, "^/ws/([^/]+)/json/?$")).Success)
            {
                var endereco = dados["enderecos"][Digitos(rota.Groups[1].Value)];
                // A CEP missing from dados.json answers 404 with {"erro": true}. ViaCEP answers an
                // unknown but well-formed CEP with 200 and that body, and a malformed one with
                // 400.
                Responder(contexto, endereco == null ? 404 : 200, endereco ?? new JObject { ["erro"] = true });
            }
            else if (pedido.HttpMethod == "POST" && caminho == "/v3/mail/send")
            {
                var mensagem = JObject.Parse(new StreamReader(pedido.InputStream, Encoding.UTF8).ReadToEnd());
                // This stub accepts any value after "Bearer ", whereas SendGrid rejects an unknown
                // API key with 401.
                if (!(pedido.Headers["Authorization"] ?? "").StartsWith("Bearer "))
                    Responder(contexto, 401, new JObject { ["errors"] = new JArray(new JObject { ["message"] = "authorization required" }) });
                else if (mensagem["personalizations"] == null || mensagem["from"]?["email"] == null || mensagem["content"] == null)
                    Responder(contexto, 400, new JObject { ["errors"] = new JArray(new JObject { ["message"] = "personalizations, from and content are required" }) });
                else if (!Regex.IsMatch((string)mensagem["from"]["email"], @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                    Responder(contexto, 400, new JObject { ["errors"] = new JArray(new JObject { ["message"] = "from.email is not a valid address" }) });
                else
                {
                    File.WriteAllText(Path.Combine(pastaEmails, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".json"),
                        mensagem.ToString(Formatting.Indented), new UTF8Encoding(false));
                    Responder(contexto, 202, null);
                }
            }
            else
                Responder(contexto, 404, new JObject { ["message"] = "not found" });
        }

        private static string Digitos(string texto)
        {
            return new string(texto.Where(char.IsDigit).ToArray());
        }

        private static void Responder(HttpListenerContext contexto, int status, JToken corpo)
        {
            contexto.Response.StatusCode = status;
            if (corpo != null)
            {
                var bytes = Encoding.UTF8.GetBytes(corpo.ToString(Formatting.None));
                contexto.Response.ContentType = "application/json; charset=utf-8";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            contexto.Response.Close();
        }
    }
}
