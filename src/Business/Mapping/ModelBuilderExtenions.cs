/*
 * Applies to a model builder every concrete, non-generic type in an assembly that implements
 * IEntityTypeConfiguration<>, creating one new instance of each. Open generic maps such as
 * BaseEntityMap<T> are skipped.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;

namespace FenlaLin.Business.Mapping
{
    public static class ModelBuilderExtenions
    {
        public static void AddEntityConfigurationsFromAssembly(
            this ModelBuilder modelBuilder,
            Assembly assembly)
        {
            var types = assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition &&
                        t.GetTypeInfo().ImplementedInterfaces.Any(i =>
                        i.GetTypeInfo().IsGenericType && i.GetGenericTypeDefinition() == typeof(IEntityTypeConfiguration<>)));

            foreach (var type in types)
            {
                // Each type needs a public parameterless constructor. The dynamic call lets
                // ApplyConfiguration bind to each configuration's entity type at run time.
                dynamic configurations = Activator.CreateInstance(type);
                modelBuilder.ApplyConfiguration(configurations);
            }
        }
    }
}
