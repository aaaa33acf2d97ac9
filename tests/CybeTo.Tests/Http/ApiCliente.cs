/*
 * Sends requests to the running API through one shared HttpClient, serializing any body as JSON,
 * and turns the responses into JSON tokens. Json throws with the status and body when the status
 * is not a success, so a failing call stops the test with the server's answer in the message.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CybeTo.Tests.Http
{
    /// <summary>
    /// Calls the running program as a client does; test.sh starts it and exports URL_BASE.
    /// </summary>
    public static class ApiCliente
    {
        /// <summary>
        /// Falls back to port 8080 on the local machine when URL_BASE is unset.
        /// </summary>
        public static readonly string UrlBase = Environment.GetEnvironmentVariable("URL_BASE") ?? "http://127.0.0.1:8080";
        private static readonly HttpClient Cliente = new HttpClient { BaseAddress = new Uri(UrlBase), Timeout = TimeSpan.FromSeconds(60) };

        public static HttpResponseMessage Enviar(HttpMethod metodo, string caminho, object corpo = null)
        {
            var pedido = new HttpRequestMessage(metodo, caminho);
            if (corpo != null)
                pedido.Content = new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json");
            // Blocks on the send so the tests can stay synchronous.
            return Cliente.SendAsync(pedido).Result;
        }

        public static JToken Json(HttpMethod metodo, string caminho, object corpo = null)
        {
            var resposta = Enviar(metodo, caminho, corpo);
            var texto = resposta.Content.ReadAsStringAsync().Result;
            if (!resposta.IsSuccessStatusCode)
                throw new InvalidOperationException(metodo + " " + caminho + " answered " + (int)resposta.StatusCode + ": " + texto);
            var json = JToken.Parse(texto);
            // The search and get-by-id actions return the JSON text of their result as a string.
            return json.Type == JTokenType.String ? JToken.Parse((string)json) : json;
        }

        public static JToken Get(string caminho) => Json(HttpMethod.Get, caminho);
        public static JToken Post(string caminho, object corpo) => Json(HttpMethod.Post, caminho, corpo);
        public static JToken Put(string caminho, object corpo) => Json(HttpMethod.Put, caminho, corpo);

        /// <summary>
        /// The messages of the Errors array of a result, or an empty array when the response has
        /// none.
        /// </summary>
        public static string[] Erros(JToken resposta) => resposta["Errors"]?.Select(e => (string)e).ToArray() ?? new string[0];
    }
}
