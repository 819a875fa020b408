/*
 * Names build targets: Development 0, Staging 1, Production 3, Docker 4.
 */
namespace FenlaLin.Domain.Entities.Common;

public enum ProjectBuildType
{
    Development,
    Staging,
    Production = 3,
    Docker = 4
}
