/*
 * Turns domain generation models into GeneralCodeModel trees. A group becomes a node whose
 * children are its entities, and an entity's children are its details. Inheritances and attributes
 * are not children; they are stored as entries in the node's Properties. Titles, namespaces and
 * similar scalars are also copied into Properties under fixed keys. Two reflection helpers are
 * included as well: one strips a generic suffix from a type name, and one lists the required
 * public properties of a type as a comma-separated string.
 */
using System.Reflection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;

namespace FenlaLin.Api.Services.CodeGeneration.New.Extensions;

public static class CodeGenerationModelExtensions
{
    /// <summary>
    /// For example, "List&lt;int&gt;" becomes "List". Null or empty input is returned unchanged.
    /// </summary>
    public static string RemoveGenericPart(this string typeName)
    {
        if (string.IsNullOrEmpty(typeName))
            return typeName;

        int index = typeName.IndexOf('<');
        return index != -1 ? typeName.Substring(0, index) : typeName;
    }

    public static ICodeModel ToCodeModel(this GroupCoreCodeGenerationModel model)
    {
        var codeModel = new GeneralCodeModel
        {
            Name = model.Name,
            Type = "object",
            SeqNo = model.GroupOrder,
        };

        // Map Group properties to CodeModelBase.Properties
        codeModel.Properties.Add("ProjectName", model.Project?.Name);
        codeModel.Properties.Add("GroupTitle", model.Title);
        codeModel.Properties.Add("Namespace", model.GroupNamespace);

        // Map related Entities to children CodeModels
        foreach (var entity in model.GroupEntities)
        {
            // Each call builds a new node, so the duplicate check in AddChild never skips one.
            // Every GroupEntity, in order, becomes a child.
            codeModel.AddChild(entity.ToCodeModel());
        }

        return codeModel;
    }


    public static ICodeModel ToCodeModel(this GroupEntityCodeGenerationModel model)
    {
        // Dereferences Entity directly, so a group entity without a loaded Entity fails here.
        return model.Entity.ToCodeModel();
    }

    public static ICodeModel ToCodeModel(this EntityCodeGenerationModel model)
    {
        var codeModel = new GeneralCodeModel
        {
            Name = model.Name,
            Type = "object",
            SeqNo = model.SeqNo,
        };

        // Map Entity properties to CodeModelBase.Properties
        codeModel.Properties.Add("ProjectName", model.ProjectName);
        codeModel.Properties.Add("EntityTitle", model.Title);
        codeModel.Properties.Add("EntityType", model.EntityType);
        codeModel.Properties.Add("Namespace", model.Namespace);
        codeModel.Properties.Add("UsingNamespaces", model.UsingNamespaces);
        codeModel.Properties.Add("EntitySummary", model.EntitySummary);
        codeModel.Properties.Add("IsAbstract", model.IsAbstract);
        // Stores an unmaterialized Select. It is re-evaluated on each enumeration, unlike the
        // Attributes list built for details below.
        codeModel.Properties.Add("Inheritances", model.EntityInheritances.Select(s=>s.ToCodeModel()));

        // Map EntityDetails to children CodeModels
        foreach (var detail in model.EntityDetails)
        {
            codeModel.AddChild(detail.ToCodeModel());
        }

        return codeModel;
    }

    public static ICodeModel ToCodeModel(this ModelInheritanceCoreCodeGenerationModel model)
    {
        var codeModel = new GeneralCodeModel
        {
            Name = model.Name,
            Type = "object"
        };

        return codeModel;
    }
    /// <summary>
    /// Type can be set in the initializer only because GeneralCodeModel overrides the throwing
    /// setter.
    /// </summary>
    public static ICodeModel ToCodeModel(this EntityDetailCodeGenerationModel model)
    {
        var codeModel = new GeneralCodeModel
        {
            Name = model.Name,
            Type = model.DataType,
            Properties =
            {
                { "FieldTitle", model.Title },
                { "Attributes", model.EntityAttributes.Select(s=>s.ToCodeModel()).ToList() }, 
                { "DataType", "Testing" },

                { "FieldSummary", model.FieldSummary }
            },
            SeqNo = model.SeqNo,

        };

        return codeModel;
    }

    /// <summary>
    /// Attributes end up as values in their detail's Properties bag, not as tree children, so they
    /// have no Parent.
    /// </summary>
    public static ICodeModel ToCodeModel(this EntityAttributeCodeGenerationModel model)
    {
        var codeModel = new GeneralCodeModel
        {
            Name = model.Name,
            Type = "Attribute", // Represents the attribute's role
            Properties =
            {
                { "Parameters", model.AttributeParameters }
            }
        };
        return codeModel;
    }



    /// <summary>
    /// For a type with a required Name and a [Required] Code, the result is "Name,Code". A type
    /// with neither yields an empty string.
    /// </summary>
    public static string ToODataSelectFromRequiredProperties(this Type type)
    {
        var requiredProperties = type.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
            .Where(p => IsRequiredProperty(p))
            .Select(p => p.Name);

        return string.Join(",", requiredProperties);
    }

    private static bool IsRequiredProperty(System.Reflection.PropertyInfo property)
    {
        // The C# 'required' modifier is emitted as RequiredMemberAttribute, so either that
        // modifier or the DataAnnotations [Required] attribute counts as required.
        return property.GetCustomAttributes(typeof(System.Runtime.CompilerServices.RequiredMemberAttribute), false).Any() ||
               property.GetCustomAttribute<System.ComponentModel.DataAnnotations.RequiredAttribute>() != null;
    }
}
