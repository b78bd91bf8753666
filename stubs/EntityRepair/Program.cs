// Stand-in repair of the EF4 runtime (not part of the product): Mono's System.Data.Entity.dll is built
// without its embedded resources (the schema .xsd files, the SqlClient provider manifest), so no model loads.
// This build step writes a copy of it, to the path it is given, with the System.Data.Resources.* resources
// that NuGet EntityFramework 6.4.4 ships, the hierarchyid type and its functions taken out of the provider
// manifest (EF4 rejects them). Mono loads the copy from the site's bin/ and the tests' folder.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Mono.Cecil;

static class Program
{
    static void Main(string[] args)
    {
        var entity = AssemblyDefinition.ReadAssembly(typeof(System.Data.Objects.ObjectContext).Assembly.Location);
        foreach (var name in new[] { "EntityFramework.dll", "EntityFramework.SqlServer.dll" })
        {
            var source = AssemblyDefinition.ReadAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
            foreach (var resource in source.MainModule.Resources.OfType<EmbeddedResource>().Where(r => r.Name.StartsWith("System.Data.Resources.")))
            {
                var data = resource.GetResourceData();
                if (resource.Name.EndsWith(".ProviderManifest.xml"))
                    data = WithoutHierarchyId(data);
                entity.MainModule.Resources.Add(new EmbeddedResource(resource.Name, ManifestResourceAttributes.Public, data));
            }
        }
        entity.Write(args[0]);
    }

    static byte[] WithoutHierarchyId(byte[] manifest)
    {
        var document = XDocument.Load(new MemoryStream(manifest));
        document.Descendants()
            .Where(e => (string)e.Attribute("PrimitiveTypeKind") == "HierarchyId"
                || (e.Name.LocalName == "Function" && e.Descendants().Any(d => (string)d.Attribute("Type") == "HierarchyId")))
            .Remove();
        var output = new MemoryStream();
        document.Save(output);
        return output.ToArray();
    }
}
