// Setup tool, not part of the library: Debian's Mono System.Data.Entity.dll ships without the
// embedded schemas (CSDL, SSDL, MSL, provider manifest) that EF4 reads at run time. This adds to
// it each embedded resource it lacks, copied from another build of the same assembly.
// Usage: AddEntityResources <System.Data.Entity.dll to complete> <System.Data.Entity.dll to copy from>
using System;
using System.IO;
using System.Linq;
using Mono.Cecil;

var target = args[0];
var module = ModuleDefinition.ReadModule(new MemoryStream(File.ReadAllBytes(target)));
var present = module.Resources.Select(r => r.Name).ToHashSet();
var added = 0;
foreach (var resource in ModuleDefinition.ReadModule(args[1]).Resources.OfType<EmbeddedResource>())
{
    if (present.Add(resource.Name))
    {
        module.Resources.Add(new EmbeddedResource(resource.Name, resource.Attributes, resource.GetResourceData()));
        added++;
    }
}
if (added > 0)
{
    module.Write(target);
}
Console.WriteLine($"{target}: {added} resources added, {present.Count} in all");
