/*
 * Describes a type by its name, namespace, full name, display name, assembly name and a combined
 * name with assembly, each set on its own.
 */
namespace FenlaLin.Domain.Models
{
    public class TypeModel
    {
        public string Name { get; set; }
        public string Namespace { get; set; }

        public string FullName { get; set; }

        public string DisplayName { get; set; }
        public string AssemblyName { get; set; }
        public string NameWithAssembly { get; set; }
    }
}
