/*
 * Defines the code generator's entity definition in several shapes built on EntityBase. Entity is
 * the persisted form, with navigations to its project, details, inheritances and attributes. The
 * Dto and ShortDto forms replace those navigations with short DTO types. EntityModel carries only
 * collections, and EntityCodeGenerationModel carries child generation models plus exclusion and
 * namespace settings. Every shape shares the same fixed EntityKey and the required Name.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;

public abstract class EntityBase : ModelCoreBase
{
    public override int EntityKey => 300010;

    [Required]
    public override string Name { get; set; }
    public string? GroupName { get; set; }
    protected EntityBase()
    {
    }
}

public class Entity : EntityBase
{
    public Project? Project { get; set; }

    /// <summary>
    /// This collection and the two below have no initializer, so they stay null on a new instance
    /// until assigned, whereas EntityModel starts with empty sets.
    /// </summary>
    public virtual ICollection<EntityDetail> EntityDetails { get; set; }

    public virtual ICollection<ModelInheritanceCore> EntityInheritances { get; set; }

    public virtual ICollection<EntityAttribute> EntityAttributes { get; set; }

}

public class EntityDto : EntityBase
{
    public ProjectShortDto? Project { get; set; }

    public virtual ICollection<EntityDetailShortDto> EntityDetails { get; set; }

    public virtual ICollection<ModelInheritanceCoreShortDto> EntityInheritances { get; set; }

    public virtual ICollection<EntityAttributeShortDto> EntityAttributes { get; set; }
}

public class EntityShortDto : EntityBase
{
    public ProjectShortDto? Project { get; set; }
    public virtual ICollection<EntityDetailShortDto> EntityDetails { get; set; }
    public virtual ICollection<ModelInheritanceCoreShortDto> EntityInheritances { get; set; }
    public virtual ICollection<EntityAttributeShortDto> EntityAttributes { get; set; }
}

public class EntityModel : EntityBase
{
    public ICollection<EntityDetailShortDto> EntityDetails { get; set; } = new HashSet<EntityDetailShortDto>();

    public ICollection<ModelInheritanceCoreShortDto> EntityInheritances { get; set; } = new HashSet<ModelInheritanceCoreShortDto>();

    public ICollection<EntityAttributeShortDto> EntityAttributes { get; set; } = new HashSet<EntityAttributeShortDto>();
}



public class EntityCodeGenerationModel : EntityBase
{
    public ProjectShortDto? Project { get; set; }
    public virtual ICollection<EntityDetailCodeGenerationModel> EntityDetails { get; set; }
    public virtual ICollection<ModelInheritanceCoreCodeGenerationModel> EntityInheritances { get; set; }
    public virtual ICollection<EntityAttributeCodeGenerationModel> EntityAttributes { get; set; }

    /// <summary>
    /// These two members and the generation-model collections appear only on this shape.
    /// </summary>
    public bool IsExcluded { get; set; }
    public string? GeneratedNamespace { get; set; }
}
