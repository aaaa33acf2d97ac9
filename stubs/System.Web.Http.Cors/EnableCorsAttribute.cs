// Stand-in for System.Web.Http.Cors.EnableCorsAttribute of the Microsoft.AspNet.WebApi.Cors package,
// which NuGet here does not serve: the origins, headers and methods a controller (or, given to
// config.EnableCors, the whole API) allows; "*" allows any, otherwise a comma-separated list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Web.Http.Cors
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class EnableCorsAttribute : Attribute
    {
        public IList<string> Origins { get; private set; }
        public IList<string> Headers { get; private set; }
        public IList<string> Methods { get; private set; }

        public EnableCorsAttribute(string origins, string headers, string methods)
        {
            Origins = Lista(origins);
            Headers = Lista(headers);
            Methods = Lista(methods);
        }

        private static IList<string> Lista(string valores)
        {
            return (valores ?? "").Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
        }

        internal static bool Permite(IList<string> permitidos, string valor)
        {
            return permitidos.Contains("*") || permitidos.Contains(valor, StringComparer.OrdinalIgnoreCase);
        }
    }
}
