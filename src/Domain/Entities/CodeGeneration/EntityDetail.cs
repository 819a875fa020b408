/*
 * Describes one field of a generated entity. The base adds column mapping, precision, key, index
 * and relationship flags on top of ModelFieldCoreBase. The persisted EntityDetail links to its
 * Entity through the EntityId key and owns real EntityAttribute rows. The Dto and ShortDto shapes
 * carry attribute code-generation models instead.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;


public abstract class EntityDetailBase : ModelFieldCoreBase
{
    public override int EntityKey => 300020;
    public string? ValidationRegex { get; set; }
    public string? ColumnName { get; set; }
    public string? ColumnType { get; set; }
    public int? Precision { get; set; }
    public int? Scale { get; set; }
    public int? PrimaryKeyOrder { get; set; }
    /// <summary>
    /// These flags are nullable, so null can be stored after an explicit assignment, but a new
    /// instance starts at false, None or NoAction.
    /// </summary>
    public bool? IsRelatedProperty { get; set; } = false;
    public bool? IsOverridenField { get; set; } = false;
    public bool? IsCollection { get; set; } = false;
    public CollectionVariantType? CollectionVariantType { get; set; } = CategoryManagement.CollectionVariantType.None;
    public CascadeAction? OnDeleteAction { get; set; } = CascadeAction.NoAction;
    public bool? IsIndexed { get; set; } = false;
    public bool? IsUnique { get; set; } = false;
    public bool? IsPrimaryKey { get; set; } = false;
    public bool? IsForeignKey { get; set; } = false;

    protected EntityDetailBase()
    {
    }
}

public class EntityDetail : EntityDetailBase
{
    [ForeignKey("EntityId")]
    public Entity? Entity { get; set; }

    /// <summary>
    /// Starts as an empty set, so attributes can be added to a new detail without creating the
    /// collection first.
    /// </summary>
    public virtual ICollection<EntityAttribute> EntityAttributes { get; set; } = new HashSet<EntityAttribute>();
}

public class EntityDetailDto : EntityDetailBase
{
    public EntityShortDto? Entity { get; set; }

    public virtual ICollection<EntityAttributeCodeGenerationModel> EntityAttributes { get; set; }
}
public class EntityDetailShortDto : EntityDetailBase
{
    public virtual ICollection<EntityAttributeCodeGenerationModel> EntityAttributes { get; set; }

}
public class EntityDetailModel : EntityDetailBase
{
}

public class EntityDetailCodeGenerationModel : EntityDetailBase
{
    public bool IsExcluded { get; set; }

    public ICollection<EntityAttributeCodeGenerationModel> EntityAttributes { get; set; } = new HashSet<EntityAttributeCodeGenerationModel>();
}
