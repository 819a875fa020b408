/*
 * Places an entity in a group, optionally within a project, with its own display order, alias and
 * visibility. GroupModelCore carries navigations to Project, GroupCore and Entity. The
 * code-generation shape carries the group summary and the entity's full generation model.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;

public abstract class GroupModelCoreBase : MainBaseEntity<long>, IOrderable
{
    public override int EntityKey => 300031;
    public long? ProjectId { get; set; }
    public long GroupId { get; set; }
    public long EntityId { get; set; }
    public int DisplayOrder { get; set; }
    public string? EntityAlias { get; set; }
    public bool IsVisible { get; set; } = true;

    protected GroupModelCoreBase()
    {
    }
}

public class GroupModelCore : GroupModelCoreBase
{
    /// <summary>
    /// ProjectId is nullable, so this navigation may be absent, whereas GroupId and EntityId always
    /// hold a value.
    /// </summary>
    [ForeignKey("ProjectId")]
    public Project Project { get; set; }

    [ForeignKey("GroupId")]
    public GroupCore Group { get; set; }

    [ForeignKey(nameof(EntityId))]
    public virtual Entity Entity { get; set; }
}

public class GroupModelCoreDto : GroupModelCoreBase
{
    public virtual EntityShortDto Entity { get; set; }
}

public class GroupModelCoreShortDto : GroupModelCoreBase
{
}

public class GroupEntityModel : GroupModelCoreBase
{
}

public class GroupEntityCodeGenerationModel : GroupModelCoreBase
{
    public GroupCoreShortDto Group { get; set; }

    public virtual EntityCodeGenerationModel Entity { get; set; }
}
