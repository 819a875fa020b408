/*
 * Describes an attribute applied to a generated entity member, keyed by both the owning entity and
 * the specific detail. EntityAttribute adds navigations for both keys, and the generation model
 * adds an exclusion flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.CodeGeneration;


public abstract class EntityAttributeBase : MainBaseEntity<long>
{
    public override int EntityKey => 300012;
    public long EntityId { get; set; }
    public long EntityDetailId { get; set; }
    public string? AttributeParameters { get; set; }

    public AttributeTarget AttributeTarget { get; set; } = AttributeTarget.Property;

    protected EntityAttributeBase()
    {
    }
}
public class EntityAttribute : EntityAttributeBase
{
    /// <summary>
    /// Each navigation is bound by name to a scalar id in the base class, so renaming either id
    /// property means changing these strings too.
    /// </summary>
    [ForeignKey("EntityId")]
    public Entity? Entity { get; set; }

    [ForeignKey("EntityDetailId")]
    public EntityDetail? EntityDetail { get; set; }
}

public class EntityAttributeDto : EntityAttributeBase
{
}

public class EntityAttributeShortDto : EntityAttributeBase
{
}

public class EntityAttributeModel : EntityAttributeBase
{
}

public class EntityAttributeCodeGenerationModel : EntityAttributeBase
{
    public bool IsExcluded { get; set; }
}
