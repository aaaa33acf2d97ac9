// Stand-in for config.EnableCors of the Microsoft.AspNet.WebApi.Cors package, which NuGet here does
// not serve: a message handler that answers a CORS preflight (OPTIONS with Origin and
// Access-Control-Request-Method) and adds Access-Control-Allow-Origin to the responses of requests
// that carry an Origin. The policy is the [EnableCors] of the controller the route selects, else the
// one given here.
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Cors;

namespace System.Web.Http
{
    public static class CorsHttpConfigurationExtensions
    {
        public static void EnableCors(this HttpConfiguration httpConfiguration, EnableCorsAttribute defaultPolicyProvider)
        {
            httpConfiguration.MessageHandlers.Add(new CorsMessageHandler(httpConfiguration, defaultPolicyProvider));
        }

        private class CorsMessageHandler : DelegatingHandler
        {
            private readonly HttpConfiguration _configuration;
            private readonly EnableCorsAttribute _politicaPadrao;

            public CorsMessageHandler(HttpConfiguration configuration, EnableCorsAttribute politicaPadrao)
            {
                _configuration = configuration;
                _politicaPadrao = politicaPadrao;
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var origem = Cabecalho(request, "Origin");
                if (origem == null)
                    return await base.SendAsync(request, cancellationToken);

                var politica = Politica(request);
                var metodoPedido = Cabecalho(request, "Access-Control-Request-Method");

                if (request.Method == HttpMethod.Options && metodoPedido != null)
                {
                    var cabecalhosPedidos = (Cabecalho(request, "Access-Control-Request-Headers") ?? "")
                        .Split(',').Select(h => h.Trim()).Where(h => h.Length > 0).ToList();

                    if (!EnableCorsAttribute.Permite(politica.Origins, origem)
                        || !EnableCorsAttribute.Permite(politica.Methods, metodoPedido)
                        || !cabecalhosPedidos.All(h => EnableCorsAttribute.Permite(politica.Headers, h)))
                        return request.CreateErrorResponse(HttpStatusCode.BadRequest, "The origin, method or headers of this preflight are not allowed.");

                    var resposta = request.CreateResponse(HttpStatusCode.OK);
                    PermitirOrigem(resposta, politica, origem);
                    resposta.Headers.Add("Access-Control-Allow-Methods", metodoPedido);
                    if (cabecalhosPedidos.Count > 0)
                        resposta.Headers.Add("Access-Control-Allow-Headers", string.Join(",", cabecalhosPedidos));
                    return resposta;
                }

                var respostaAtual = await base.SendAsync(request, cancellationToken);
                if (EnableCorsAttribute.Permite(politica.Origins, origem))
                    PermitirOrigem(respostaAtual, politica, origem);
                return respostaAtual;
            }

            private static void PermitirOrigem(HttpResponseMessage resposta, EnableCorsAttribute politica, string origem)
            {
                resposta.Headers.Remove("Access-Control-Allow-Origin");
                resposta.Headers.Add("Access-Control-Allow-Origin", politica.Origins.Contains("*") ? "*" : origem);
            }

            private EnableCorsAttribute Politica(HttpRequestMessage request)
            {
                try
                {
                    var controlador = _configuration.Services.GetHttpControllerSelector().SelectController(request);
                    // Only the controller's own [EnableCors] is read in this stub, so an attribute
                    // placed on an action is ignored. In the ASP.NET Web API CORS package, an
                    // action's attribute is used ahead of the controller's.
                    return controlador.GetCustomAttributes<EnableCorsAttribute>().FirstOrDefault() ?? _politicaPadrao;
                }
                catch (HttpResponseException)
                {
                    return _politicaPadrao;
                }
                catch (InvalidOperationException)
                {
                    return _politicaPadrao;
                }
            }

            private static string Cabecalho(HttpRequestMessage request, string nome)
            {
                return request.Headers.TryGetValues(nome, out var valores) ? valores.FirstOrDefault() : null;
            }
        }
    }
}
