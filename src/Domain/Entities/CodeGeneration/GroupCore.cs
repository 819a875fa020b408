#region using

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

namespace FenlaLin.Domain.Entities.CodeGeneration;

/// <summary>
/// Abstract base holding the group settings that drive how generated code is split into regions and
/// files.
/// </summary>
public abstract class GroupCoreBase : MainBaseEntity<long>
{
    /// <summary>
    /// Fixed key for this entity type.
    /// </summary>
    public override int EntityKey => 300030;
    
    public long? ProjectId { get; set; }
    public string? GroupDescription { get; set; }
    public GroupType GroupType { get; set; }
    /// <summary>
    /// Non-nullable, so groups that never set an order all share 0.
    /// </summary>
    public int GroupOrder { get; set; }
    public string? GroupSummary { get; set; }

    // Region Generation Properties
    public bool IsCollapsible { get; set; } = true;
    public bool IsExpandedByDefault { get; set; } = true;
    /// <summary>
    /// True => output files are obtained from the Project(FileName,FileExtension) metadata.
    /// False => output files are obtained from the GroupCore(FileName,FileExtension) metadata.
    /// </summary>
    public bool GenerateInSingleFile { get; set; }
    public string? GroupNamespace { get; set; }
    public string? RegionName { get; set; }
    public string? RegionDescription { get; set; }
    public RegionStyle RegionStyle { get; set; }
    public string? RegionComment { get; set; }
    /// <summary>
    /// Used only when GenerateInSingleFile is false, per the summary above.
    /// </summary>
    public string? FileName { get; set; }
    public string? FileExtension { get; set; }
    /// <summary> true => always generate | false => never generate </summary>
    public bool GenerateRegion { get; set; } = true;
    /// <summary>null => inherit from entity | true => show | false => hide </summary>
    public bool? ShowInUi { get; set; } = true;

    public string? GroupIcon { get; set; }
    public string? GroupColor { get; set; }
    public string? CssClass { get; set; }
    public string? Notes { get; set; }
}

/// <summary>
/// Persisted group. ProjectId is nullable, so a group may exist without a Project.
/// </summary>
public class GroupCore : GroupCoreBase
{
    [ForeignKey("ProjectId")]
    public Project Project { get; set; }

    /// <summary>
    /// Virtual collections allow EF Core lazy-loading proxies when those are enabled. They stay
    /// null until loaded or assigned.
    /// </summary>
    public virtual ICollection<GroupModelCore> GroupEntities { get; set; }
    public virtual ICollection<GroupField> GroupFields { get; set; }
}

public class GroupCoreDto : GroupCoreBase
{
    public ProjectShortDto Project { get; set; }
    public virtual ICollection<GroupFieldShortDto> GroupFields { get; set; }
    public virtual ICollection<GroupModelCoreDto> GroupEntities { get; set; }
}

public class GroupCoreShortDto : GroupCoreBase
{
}

/// <summary>
/// Carries only field models; it has no Project or GroupEntities.
/// </summary>
public class GroupCoreModel : GroupCoreBase
{
    public virtual ICollection<GroupFieldModel> GroupFields { get; set; }
}

/// <summary>
/// CodeGeneration-ready DTO that includes resolved template-ready data
/// </summary>
public class GroupCoreCodeGenerationModel : GroupCoreBase
{
    // Project relationship
    public ProjectShortDto Project { get; set; }
    
    // Related entities for regions
    public virtual ICollection<GroupEntityCodeGenerationModel> GroupEntities { get; set; }
    /// <summary>
    /// The properties below are not set by mapping from the entity; they hold values resolved
    /// before templating.
    /// </summary>
    public virtual ICollection<GroupFieldCodeGenerationModel> GroupFields { get; set; }
    
    // Resolved properties for template generation
    public bool IsExcluded { get; set; }
    /// <summary>
    /// IsExcluded defaults to false, so a group is generated unless it is explicitly marked
    /// excluded.
    /// </summary>
    public string GeneratedRegionCode { get; set; }
    public string GeneratedNamespace { get; set; }
    public string GeneratedFileName { get; set; }
}
