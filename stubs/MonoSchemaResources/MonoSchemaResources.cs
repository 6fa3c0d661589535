// Stand-in for the schema files (System.Data.Resources.*.xsd) that Mono's System.Data.Entity.dll
// ships without: without them no entity context can load its model under Mono. The EntityFramework
// 6.4.4 package holds the same files under the same names in EntityFramework.dll, copied beside the
// tests, and this handler answers the runtime's request for them with that assembly. Register it
// before the first context is made.
namespace eHRT
{
    using System;
    using System.IO;
    using System.Reflection;

    static class MonoSchemaResources
    {
        public static void Register()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.LoadFrom(Path.Combine(folder, "EntityFramework.dll"))
                    : null;
        }
    }
}
