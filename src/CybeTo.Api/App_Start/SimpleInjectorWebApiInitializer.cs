using System.Web.Http;
using CybeTo.Infra.CrossCutting.IoC;
using SimpleInjector;
using SimpleInjector.Integration.WebApi;

namespace CybeTo.Api.App_Start
{

    public static class SimpleInjectorWebApiInitializer
    {
        public static void Initialize()
        {
            // Create the container as usual.
            var container = new Container();

            // Set before any registration so scoped registrations live for one Web API request.
            container.Options.DefaultScopedLifestyle = new WebApiRequestLifestyle();

            // Register your types, for instance:
            InitializeContainer(container);

            // This is an extension method from the integration package.
            container.RegisterWebApiControllers(GlobalConfiguration.Configuration);

            // Throws at startup if any registration, including the controllers, cannot be built.
            container.Verify();

            // This is an extension method from the integration package
            // as well.
            GlobalConfiguration.Configuration.DependencyResolver = new SimpleInjectorWebApiDependencyResolver(container);
        }

        private static void InitializeContainer(Container container)
        {
            BootStrapper.Register(container);
        }
    }

}
