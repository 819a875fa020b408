/*
 * Records a project dependency with its version, requirement flag, type and description. The
 * persisted shape links to Project through the optional ProjectId, and the DTO shape links to a
 * project summary.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;

public abstract class ProjectDependencyBase : BaseEntity<long>
{
    public override int EntityKey => 1;
    public long? ProjectId { get; set; }
    public string? Version { get; set; }
    /// <summary>
    /// New dependencies count as required unless set otherwise.
    /// </summary>
    public bool IsRequired { get; set; } = true;
    public DependencyType DependencyType { get; set; }
    public string? Description { get; set; }

    protected ProjectDependencyBase()
    {
    }
}

public class ProjectDependency : ProjectDependencyBase
{
    [ForeignKey("ProjectId")]
    public Project? Project { get; set; }
}

public class ProjectDependencyDto : ProjectDependencyBase
{
    public ProjectShortDto? Project { get; set; }
}

public class ProjectDependencyShortDto : ProjectDependencyBase
{
}

public class ProjectDependencyModel : ProjectDependencyBase
{
}
