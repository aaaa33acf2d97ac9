// Stand-in for WebActivatorEx.PreApplicationStartMethodAttribute of the WebActivatorEx package, which
// NuGet here does not serve: an assembly names a public static method that ASP.NET runs before
// Application_Start. ActivationManager.Run, which ASP.NET calls at pre-start, runs each one.
using System;
using System.Linq;
using System.Reflection;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : Attribute
    {
        public Type Type { get; private set; }
        public string MethodName { get; private set; }

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public void InvokeMethod()
        {
            Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            foreach (Assembly assembly in System.Web.Compilation.BuildManager.GetReferencedAssemblies())
                foreach (var atributo in assembly.GetCustomAttributes(typeof(PreApplicationStartMethodAttribute), false).Cast<PreApplicationStartMethodAttribute>())
                    atributo.InvokeMethod();
        }
    }
}
