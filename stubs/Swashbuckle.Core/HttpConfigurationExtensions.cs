// Stand-in for Swashbuckle.Application of the Swashbuckle.Core package, which NuGet here does not
// serve: EnableSwagger serves swagger/docs/{apiVersion}, a Swagger 2.0 document of the routes the
// ApiExplorer lists, with the summaries of the XML documentation file; EnableSwaggerUi serves
// swagger/ui/index, a plain page listing the same operations.
using System;
using System.Web.Http;

namespace Swashbuckle.Application
{
    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            var config = new SwaggerDocsConfig();
            configure(config);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new SwaggerDocsHandler(httpConfig, config));
            return new SwaggerEnabledConfiguration(httpConfig, config);
        }
    }

    public class SwaggerDocsConfig
    {
        internal string Version { get; private set; } = "v1";
        internal string Title { get; private set; } = "API";
        internal string XmlCommentsPath { get; private set; }

        public void SingleApiVersion(string version, string title)
        {
            Version = version;
            Title = title;
        }

        public void IncludeXmlComments(string filePath)
        {
            XmlCommentsPath = filePath;
        }
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration _httpConfig;
        private readonly SwaggerDocsConfig _docsConfig;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            _httpConfig = httpConfig;
            _docsConfig = docsConfig;
        }

        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
        {
            configure(new SwaggerUiConfig());
            _httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/{*assetPath}", null, null, new SwaggerUiHandler(_httpConfig, _docsConfig));
        }
    }

    /// <summary>
    /// Nothing of the page is configurable here.
    /// </summary>
    public class SwaggerUiConfig
    {
    }
}
