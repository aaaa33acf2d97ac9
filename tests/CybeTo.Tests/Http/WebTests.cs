/*
 * Runs end-to-end requests against the API at UrlBase. A CFOP is created, found by its fields,
 * updated and read back by id. An empty CFOP must return the validator's message, and a CORS
 * preflight must return its allow headers. The Swagger document and its UI page must both list the
 * CFOP route.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Xunit;
using static CybeTo.Tests.Http.ApiCliente;

namespace CybeTo.Tests.Http
{
    /// <summary>
    /// The program as it is joined: nginx, fastcgi-mono-server4, Web API, SimpleInjector, the
    /// layers below and MariaDB.
    /// </summary>
    public class WebTests
    {
        [Fact]
        public void Cfop_adiciona_busca_e_atualiza()
        {
            // The random description lets the search below match only this run's record, although
            // CFOP 5405 is reused on every run.
            var descricao = "Venda " + Guid.NewGuid().ToString("N").Substring(0, 8);

            Assert.True((bool)Post("api/Cfop", new { CFOP = "5405", CFOPDescricao = descricao })["IsValid"]);
            var cfop = Get("api/Cfop/Get?CFOP=5405&CFOPDescricao=" + Uri.EscapeDataString(descricao)).Single();

            // The update targets the IdCFOP found by the search, and re-reading by that id
            // confirms that CFOPAplicacao was stored.
            Assert.True((bool)Put("api/Cfop", new { IdCFOP = (long)cfop["IdCFOP"], CFOP = "5405", CFOPDescricao = descricao, CFOPAplicacao = "Revenda" })["IsValid"]);
            Assert.Equal("Revenda", (string)Get("api/Cfop/Get?IdCFOP=" + (long)cfop["IdCFOP"]).Single()["CFOPAplicacao"]);
        }

        [Fact]
        public void Cfop_vazio_responde_a_mensagem_do_validador()
        {
            var resposta = Post("api/Cfop", new { CFOP = "", CFOPDescricao = "Venda" });

            Assert.Equal(new[] { "CFOP deve ser informado." }, Erros(resposta));
        }

        [Fact]
        public void Preflight_recebe_os_cabecalhos_cors()
        {
            // An OPTIONS request with Origin and Access-Control-Request-* headers is a CORS
            // preflight; the reply must allow any origin and list PUT and content-type.
            var pedido = new HttpRequestMessage(HttpMethod.Options, UrlBase + "/api/Cfop");
            pedido.Headers.Add("Origin", "http://outro.example");
            pedido.Headers.Add("Access-Control-Request-Method", "PUT");
            pedido.Headers.Add("Access-Control-Request-Headers", "content-type");

            var resposta = new HttpClient().SendAsync(pedido).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Equal("*", resposta.Headers.GetValues("Access-Control-Allow-Origin").Single());
            Assert.Contains("PUT", resposta.Headers.GetValues("Access-Control-Allow-Methods").Single());
            Assert.Contains("content-type", resposta.Headers.GetValues("Access-Control-Allow-Headers").Single());
        }

        [Fact]
        public void Swagger_lista_as_rotas()
        {
            var documento = Get("swagger/docs/v1");

            Assert.Equal("2.0", (string)documento["swagger"]);
            Assert.NotNull(documento["paths"]["/api/Cfop/Get"]["get"]);
            // The UI page is fetched through Enviar and read as plain text rather than parsed.
            Assert.Contains("/api/Cfop/Get", Enviar(HttpMethod.Get, "swagger/ui/index").Content.ReadAsStringAsync().Result);
        }
    }
}
