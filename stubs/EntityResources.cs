// Stand-in: Debian's Mono builds System.Data.Entity.dll without its embedded resources, so the
// schemas that EF4 validates every model against (System.Data.Resources.*.xsd and the provider
// manifest schema) are missing. Mono raises AppDomain.ResourceResolve for each; this handler
// answers with EntityFramework 6.4.4, which embeds the same resources under the same names.
using System;
using System.IO;
using System.Reflection;

namespace BeldeLio.Stubs
{
    static class EntityResources
    {
        static Assembly entityFramework;

        internal static void Install()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
            {
                if (!args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                    return null;
                if (entityFramework == null)
                    entityFramework = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(EntityResources).Assembly.Location), "EntityFramework.dll"));
                return entityFramework;
            };
        }
    }
}
