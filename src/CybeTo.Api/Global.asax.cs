/*
 * Starts the Web API at application load: configures routes and formatters, then runs the
 * dependency-injection initializer, then registers AutoMapper profiles.
 */
using System.Web.Http;
using CybeTo.Api.Mappers;

namespace CybeTo.Api
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            App_Start.SimpleInjectorWebApiInitializer.Initialize();
            AutoMapperConfig.RegisterMappings();
        }
    }
}
