/*
 * Describes a project's name, location, per-environment URLs, ports and build type, shared by the
 * entity, DTO and model shapes through one base class. GetApiUrl picks the URL matching
 * ProjectBuildType and rejects an empty one. By default it also makes the URL end in /api/.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.Common;



public class MelvolinProjectInformationBase: BaseEntity
{
    public override int EntityKey => -33333;

    /// <summary>
    /// A PostgreSQL point type from Npgsql.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? Location { get; set; }
    public string? Name { get; set; }
    public long? NameLingoKey { get; set; }
    public string? Title { get; set; }
    public long? TitleLingoKey { get; set; }
    public string? Descriptions { get; set; }
    public string? BaseUrl { get; set; }
    public string? StagingBaseUrl { get; set; }
    public string? LocalHostUrl { get; set; }
    public string? DockerHostUrl { get; set; }
    public int LocalhostPort { get; set; }
    public int LocalDockerPort { get; set; }
    public bool UseDockerPort { get; set; }
    public ProjectBuildType ProjectBuildType { get; set; }
}

public  class MelvolinProjectInformation: MelvolinProjectInformationBase
{
}

public class MelvolinProjectInformationDto: MelvolinProjectInformationBase
{
}

public class MelvolinProjectInformationShortDto: MelvolinProjectInformationBase
{
}

public class MelvolinProjectInformationModel: MelvolinProjectInformationBase
{

}

public static class MelvolinProjectInformationExtensions
{

    public static string GetApiUrl(this MelvolinProjectInformation project, bool appendApi = true)
    {
        string url = string.Empty;
        // Development is the only branch that checks its own URL first. Every listed branch then
        // reaches the shared empty check below, and an unlisted build type throws.
        switch(project.ProjectBuildType)
        {
            case ProjectBuildType.Development:
                Validate.ThrowIfIsNullOrEmpty(project.LocalHostUrl, nameof(project.LocalHostUrl));
                url = project.LocalHostUrl;
                break;
            case ProjectBuildType.Production:
                url = project.BaseUrl;
                break;
            case ProjectBuildType.Staging:
                url = project.StagingBaseUrl;
                break;
            case ProjectBuildType.Docker:
                url = project.DockerHostUrl;
                break; 
            default:
                throw new Exception("In AppSettings the ProjectInformation is not properly set");
        }

        if (url.IsNullOrEmpty())throw new Exception("No url is properly set for the " + project.Name + " in the AppSettings");
        if (appendApi)
        {
            // Matching ignores case: host/API/ comes back unchanged, host/api gains a trailing
            // slash, and plain host gets /api/ appended.
            if (url.ToLower().EndsWith("/api/"))
            {
                return url;
            }
            else if(url.ToLower().EndsWith("/api"))
            {
                return url + "/";
            }
            return url + "/api/";
        }
        return url;
    }
}
