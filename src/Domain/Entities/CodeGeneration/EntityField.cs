/*
 * Defines how one entity detail appears inside a group. The base holds the group, entity and
 * detail keys, a display order for IOrderable, visibility, a requirement flag and label overrides.
 * The subclasses add navigations, short DTO references or generated field code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;

public abstract class GroupFieldBase : MainBaseEntity<long>, IOrderable
{
    public override int EntityKey => 300032;
    [Required]

    public override string Name { get; set; }
    public long GroupId { get; set; }
    public long EntityId { get; set; }
    public long EntityDetailId { get; set; }
    public int DisplayOrder { get; set; }
    /// <summary>
    /// New fields start visible, while IsRequired starts false.
    /// </summary>
    public bool IsVisible { get; set; } = true;
    public bool IsRequired { get; set; }
    public string? FieldSummary { get; set; }
    public string? CustomLabel { get; set; }

    public string? FieldAlias { get; set; }


    protected GroupFieldBase()
    {
    }
}

public class GroupField : GroupFieldBase
{

    /// <summary>
    /// All three navigations are non-nullable and bound to the base ids GroupId, EntityId and
    /// EntityDetailId.
    /// </summary>
    [ForeignKey("GroupId")]
    public GroupCore Group { get; set; }

    [ForeignKey("EntityId")]
    public Entity Entity { get; set; }

    [ForeignKey("EntityDetailId")]
    public EntityDetail EntityDetail { get; set; }


}



public class GroupFieldDto : GroupFieldBase
{

    public EntityShortDto Entity { get; set; }

    public EntityDetailShortDto EntityDetail { get; set; }
    public GroupCoreShortDto Group { get; set; }
}



public class GroupFieldShortDto : GroupFieldBase
{
}

public class GroupFieldModel : GroupFieldBase
{
}

public class GroupFieldCodeGenerationModel : GroupFieldBase
{
    public bool IsExcluded { get; set; }
    public string? GeneratedFieldCode { get; set; }
}
