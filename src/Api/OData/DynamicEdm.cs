/*
 * Registers types from the given assemblies with an OData convention model builder. Types matching
 * the short predicate become complex types. Types matching the DTO predicate become entity types,
 * keyed on a public "Id" property when one exists. All entity types are registered in a first pass
 * that fills a dictionary, and a second pass reads it to add one entity set per type.
 */
using System.Reflection;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;

namespace FenlaLin.Api.OData
{
    public static class DynamicEdm
    {
        public static void Build(
            ODataConventionModelBuilder builder,
            Func<Type, bool> dtoPredict,
            Func<Type, bool> shortDtoPredicate,
            params Assembly[] assemblies)
        {
            // Assembly.GetTypes throws ReflectionTypeLoadException if any type in an assembly
            // cannot be loaded.
            var allTypes = assemblies.SelectMany(a => a.GetTypes()).ToArray();
            var dtoTypes = allTypes.Where(dtoPredict).ToList();

            foreach (var type in allTypes.Where(shortDtoPredicate).ToList())
            {
                builder.AddComplexType(type);
            }

            var entityTypeBuilders = new Dictionary<Type, EntityTypeConfiguration>();
            foreach (var type in dtoTypes)
            {
                // --- 1. ثبت هم‌زمان EntityType + EntityTypeConfiguration
                var entityBuilder = builder.AddEntityType(type);
                var idProp = type.GetProperty("Id");
                if (idProp != null)
                    entityBuilder.HasKey(idProp);

                entityTypeBuilders[type] = entityBuilder;   // ← ذخیره برای مراحل بعد
            }

            foreach (var type in dtoTypes)
            {
                // The suffix check is ordinal and case-sensitive: "UserDto" gives "Users",
                // "UserDTO" gives "UserDTOs", and "Category" gives "Categorys".
                var setName = type.Name.EndsWith("Dto", StringComparison.Ordinal)
                              ? type.Name.Substring(0, type.Name.Length - 3) + "s" // remove "Dto" and add "s"
                              : type.Name + "s";
                
                builder.AddEntitySet(setName, entityTypeBuilders[type]);
            }
        }
    
    }
}
