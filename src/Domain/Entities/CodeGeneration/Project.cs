/*
 * Holds a code-generation project's settings: paths, per-layer namespaces, database provider and
 * connection, template locations, and switches that choose which artifacts to generate. The
 * persisted Project owns groups, entities and dependencies. ProjectDto replaces these with short
 * DTOs, and ProjectShortDto reports only an entity count. ProjectCodeGenerationModel carries full
 * entity generation models plus generation status and timestamps.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;
public abstract class ProjectBase : MainBaseEntity<long>, IOrderable
{
    public override int EntityKey => 300000;
    [Required]

    public override string Name { get; set; }
    public string? ProjectDescription { get; set; }
    public ProjectType ProjectType { get; set; }
    public string? ProjectPath { get; set; }
    public string? OutputPath { get; set; }
    public string? DomainNamespace { get; set; }
    public string? DtoNamespace { get; set; }
    public string? ModelNamespace { get; set; }
    public string? ControllerNamespace { get; set; }
    public string? ServiceNamespace { get; set; }
    public string? RepositoryNamespace { get; set; }
    public string? EntityFrameworkVersion { get; set; }
    public string? ConnectionString { get; set; }
    public string? CodeGenerationTemplate { get; set; }
    public string? CustomCodeTemplatesPath { get; set; }
    public DateTime? LastModifiedDate { get; set; }
    public string? CreatedBy { get; set; }
    public string? LastModifiedBy { get; set; }
    public string? Notes { get; set; }
    public int DisplayOrder { get; set; }
    /// <summary>
    /// The version, framework and provider strings receive defaults on construction, and
    /// RootNamespace starts empty rather than null.
    /// </summary>
    public string ProjectVersion { get; set; } = "1.0.0";
    public string RootNamespace { get; set; } = string.Empty;
    public string TargetFramework { get; set; } = "net8.0";
    /// <summary>
    /// The switches are nullable, so null can be stored after assignment. On a new instance every
    /// switch is true except GenerateTests and GenerateDocumentation.
    /// </summary>
    public bool? UseFluentValidation { get; set; } = true;
    public bool? UseAutoMapper { get; set; } = true;
    public bool? UseSwagger { get; set; } = true;
    public string DatabaseProvider { get; set; } = "SqlServer";
    public bool? GenerateControllers { get; set; } = true;
    public bool? GenerateDbContext { get; set; } = true;
    public bool? GenerateServices { get; set; } = true;
    public bool? GenerateRepositories { get; set; } = true;
    public bool? GenerateValidators { get; set; } = true;
    public bool? GenerateTests { get; set; } = false;
    public bool? GenerateDocumentation { get; set; } = false;
    /// <summary>
    /// Evaluated separately for each instance at construction, so an object keeps its creation time
    /// unless the value is reassigned.
    /// </summary>
    public DateTime CreatedDate { get; set; } = DateTime.UtcNow;


    protected ProjectBase()
    {
    }
}

// Model with relations
public class Project : ProjectBase
{
    public ICollection<GroupCore> GroupCodes { get; set; } = new HashSet<GroupCore>();
    public ICollection<Entity> Entities { get; set; } = new HashSet<Entity>();
    public ICollection<ProjectDependency> Dependencies { get; set; } = new HashSet<ProjectDependency>();
}

public class ProjectDto : ProjectBase
{
    public ICollection<EntityShortDto> Entities { get; set; } = new HashSet<EntityShortDto>();
    public ICollection<ProjectDependencyShortDto> Dependencies { get; set; } = new HashSet<ProjectDependencyShortDto>();
}

// Model without related objects, but with a count
public class ProjectShortDto : ProjectBase
{
    /// <summary>
    /// Carries a number only; it is not computed from any collection here.
    /// </summary>
    public int EntityCount { get; set; }

}

// Simple model without related objects
public class ProjectModel : ProjectBase
{
}

public class ProjectCodeGenerationModel : ProjectBase
{
    public bool IsExcluded { get; set; }
    public string? GenerationStatus { get; set; }
    public DateTime? LastGeneratedDate { get; set; }

    [ODataNavigationProperty("", "Entities", ["ProjectName"])]
    public virtual ICollection<EntityCodeGenerationModel> Entities { get; set; } = new List<EntityCodeGenerationModel>();
    public ICollection<ProjectDependencyShortDto> Dependencies { get; set; } = new List<ProjectDependencyShortDto>();
}
