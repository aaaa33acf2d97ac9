/*
 * Registers Swagger and its UI on the global Web API configuration. WebActivatorEx runs Register
 * before Application_Start, so this happens before WebApiConfig.Register.
 */
using System;
using System.Web.Http;
using WebActivatorEx;
using CybeTo.Api;
using Swashbuckle.Application;

[assembly: PreApplicationStartMethod(typeof(SwaggerConfig), "Register")]

namespace CybeTo.Api
{
    public class SwaggerConfig
    {
        public static void Register()
        {
            var thisAssembly = typeof(SwaggerConfig).Assembly;

            GlobalConfiguration.Configuration
                .EnableSwagger(c =>
                    {
                        c.SingleApiVersion("v1", "CybeTo.Api");

                        // The XML comments file is expected under bin in the application base
                        // directory, with this exact file name.
                        c.IncludeXmlComments(string.Format(@"{0}\bin\SelsaVel-Backend.Api.xml", AppDomain.CurrentDomain.BaseDirectory));
                    })
                .EnableSwaggerUi(c =>
                    {
                    });
        }
    }
}
