/*
 * Configures routing, response formatting, CORS and FluentValidation for the Web API.
 */
#region

using System.Net.Http.Formatting;
using System.Web.Http;
using System.Web.Http.Cors;
using FluentValidation.WebApi;

#endregion

namespace CybeTo.Api
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
           // Attribute routes are registered before the convention route below.
           config.MapHttpAttributeRoutes();

            // Clearing the XML formatter's media types means it never matches a request, so
            // responses fall to JSON. This line edits GlobalConfiguration, which is the same
            // instance as config when called through GlobalConfiguration.Configure.
            GlobalConfiguration.Configuration.Formatters.XmlFormatter.SupportedMediaTypes.Clear();

            // Any origin may call the API, using only the listed request headers and HTTP methods.
            var cors = new EnableCorsAttribute("*", "accept,accesstoken,authorization,cache-control,pragma,content-type,origin", "GET,PUT,POST,DELETE,TRACE,HEAD,OPTIONS");
            config.EnableCors(cors);

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
             // Makes FluentValidation validators supply model-state errors during binding.
             FluentValidationModelValidatorProvider.Configure(config);
        }
    }
}
