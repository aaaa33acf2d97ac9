// Part of the stand-in for Swashbuckle.Core (see HttpConfigurationExtensions.cs): builds the Swagger
// 2.0 document from the ApiExplorer and the XML documentation file, and the plain UI page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Swashbuckle.Application
{
    internal class Operacao
    {
        public string Caminho;
        public string Metodo;
        public string Resumo;
        public ApiDescription Descricao;
    }

    internal abstract class SwaggerHandlerBase : HttpMessageHandler
    {
        protected readonly HttpConfiguration HttpConfig;
        protected readonly SwaggerDocsConfig DocsConfig;

        protected SwaggerHandlerBase(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            HttpConfig = httpConfig;
            DocsConfig = docsConfig;
        }

        /// <summary>
        /// One operation per path and method, in the ApiExplorer's order.
        /// </summary>
        protected IList<Operacao> Operacoes()
        {
            var resumos = Resumos();
            // When two actions share a path and method, this stub silently keeps the first one.
            // Swashbuckle instead throws, unless conflicting actions are resolved in its
            // configuration.
            return HttpConfig.Services.GetApiExplorer().ApiDescriptions
                .Select(d => new Operacao
                {
                    Caminho = "/" + d.RelativePath.Split('?')[0],
                    Metodo = d.HttpMethod.Method.ToLowerInvariant(),
                    Resumo = Resumo(resumos, d.ActionDescriptor),
                    Descricao = d
                })
                .GroupBy(o => o.Caminho + " " + o.Metodo).Select(g => g.First())
                .ToList();
        }

        private Dictionary<string, string> Resumos()
        {
            var caminho = DocsConfig.XmlCommentsPath;
            if (caminho == null || !File.Exists(caminho))
                return new Dictionary<string, string>();

            return XDocument.Load(caminho).Descendants("member")
                .Where(m => m.Element("summary") != null)
                .GroupBy(m => (string)m.Attribute("name"))
                .ToDictionary(g => g.Key, g => string.Join(" ", g.First().Element("summary").Value.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries)));
        }

        private static string Resumo(Dictionary<string, string> resumos, HttpActionDescriptor acao)
        {
            var metodo = (acao as ReflectedHttpActionDescriptor)?.MethodInfo;
            if (metodo == null)
                return null;

            var parametros = metodo.GetParameters();
            var id = "M:" + metodo.DeclaringType.FullName + "." + metodo.Name
                   + (parametros.Length == 0 ? "" : "(" + string.Join(",", parametros.Select(p => NomeXml(p.ParameterType))) + ")");
            return resumos.TryGetValue(id, out var resumo) ? resumo : null;
        }

        private static string NomeXml(Type tipo)
        {
            if (!tipo.IsGenericType)
                return tipo.FullName.Replace('+', '.');
            var nome = tipo.GetGenericTypeDefinition().FullName;
            return nome.Substring(0, nome.IndexOf('`')) + "{" + string.Join(",", tipo.GetGenericArguments().Select(NomeXml)) + "}";
        }

        protected static HttpResponseMessage Resposta(string conteudo, string tipo)
        {
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(conteudo, Encoding.UTF8, tipo) };
        }
    }

    internal class SwaggerDocsHandler : SwaggerHandlerBase
    {
        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig) : base(httpConfig, docsConfig)
        {
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var caminhos = new Dictionary<string, Dictionary<string, object>>();
            foreach (var operacao in Operacoes())
            {
                if (!caminhos.ContainsKey(operacao.Caminho))
                    caminhos[operacao.Caminho] = new Dictionary<string, object>();

                var acao = operacao.Descricao.ActionDescriptor;
                var detalhe = new Dictionary<string, object>
                {
                    ["tags"] = new[] { acao.ControllerDescriptor.ControllerName },
                    ["operationId"] = acao.ControllerDescriptor.ControllerName + "_" + acao.ActionName,
                    ["parameters"] = operacao.Descricao.ParameterDescriptions.SelectMany(p => Parametros(p, operacao.Descricao.Route.RouteTemplate)).ToList(),
                    ["responses"] = new Dictionary<string, object> { ["200"] = new { description = "OK" } }
                };
                if (operacao.Resumo != null)
                    detalhe["summary"] = operacao.Resumo;
                caminhos[operacao.Caminho][operacao.Metodo] = detalhe;
            }

            var documento = new Dictionary<string, object>
            {
                ["swagger"] = "2.0",
                ["info"] = new { version = DocsConfig.Version, title = DocsConfig.Title },
                ["host"] = request.RequestUri.Authority,
                ["schemes"] = new[] { request.RequestUri.Scheme },
                ["paths"] = caminhos
            };
            return Task.FromResult(Resposta(JsonConvert.SerializeObject(documento), "application/json"));
        }

        private static IEnumerable<object> Parametros(ApiParameterDescription parametro, string rota)
        {
            var tipo = parametro.ParameterDescriptor?.ParameterType ?? typeof(string);

            // Every body parameter gets a bare object schema in this stub. Swashbuckle instead
            // describes the body type's properties under definitions and points to them with $ref.
            if (parametro.Source == ApiParameterSource.FromBody)
                return new[] { new Dictionary<string, object> { ["name"] = parametro.Name, ["in"] = "body", ["required"] = true, ["schema"] = new { type = "object" } } };

            if (TipoSwagger(tipo) == null)
                return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Select(p => Simples(p.Name, "query", false, p.PropertyType));

            var naRota = rota.Contains("{" + parametro.Name + "}");
            return new[] { Simples(parametro.Name, naRota ? "path" : "query", naRota || !parametro.ParameterDescriptor.IsOptional, tipo) };
        }

        private static object Simples(string nome, string local, bool obrigatorio, Type tipo)
        {
            return new Dictionary<string, object> { ["name"] = nome, ["in"] = local, ["required"] = obrigatorio, ["type"] = TipoSwagger(tipo) ?? "string" };
        }

        private static string TipoSwagger(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (tipo == typeof(string) || tipo == typeof(DateTime) || tipo == typeof(TimeSpan) || tipo == typeof(Guid)) return "string";
            if (tipo == typeof(bool)) return "boolean";
            if (tipo == typeof(int) || tipo == typeof(long) || tipo == typeof(short) || tipo == typeof(byte)) return "integer";
            if (tipo == typeof(decimal) || tipo == typeof(double) || tipo == typeof(float)) return "number";
            return null;
        }
    }

    internal class SwaggerUiHandler : SwaggerHandlerBase
    {
        public SwaggerUiHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig) : base(httpConfig, docsConfig)
        {
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // This stub serves only a plain list of operations with a link to the JSON.
            // Swashbuckle serves the interactive swagger-ui application on this route.
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(DocsConfig.Title))
                .Append("</title></head><body><h1>").Append(WebUtility.HtmlEncode(DocsConfig.Title)).Append(" ").Append(WebUtility.HtmlEncode(DocsConfig.Version))
                .Append("</h1><p><a href=\"../docs/").Append(WebUtility.HtmlEncode(DocsConfig.Version)).Append("\">Swagger 2.0 JSON</a></p><ul>");
            foreach (var operacao in Operacoes())
                html.Append("<li><b>").Append(operacao.Metodo.ToUpperInvariant()).Append("</b> ").Append(WebUtility.HtmlEncode(operacao.Caminho))
                    .Append(operacao.Resumo == null ? "" : " &mdash; " + WebUtility.HtmlEncode(operacao.Resumo)).Append("</li>");
            html.Append("</ul></body></html>");
            return Task.FromResult(Resposta(html.ToString(), "text/html"));
        }
    }
}
