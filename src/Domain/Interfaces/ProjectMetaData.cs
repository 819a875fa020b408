/*
 * Central project metadata: names of the project parts, directories, a Quartz database name, and a
 * PublishAppGuardData flag that starts true. It also builds consent URLs.
 */
namespace FenlaLin.Domain.Interfaces;

/// <summary>
/// Central Configuration for Settings
/// </summary>
public class ProjectMetaData : IProjectMetadata
{
    public string BaseUrl { get; set; }
    public virtual string GetConsentUrl(Entities.CategoryManagement.Interface.IConsent consent)
    {
        var BaseUrlTrimmed = BaseUrl.TrimEnd('/');
        var BaseUrlSegment = consent.ConsentAPI.TrimStart('/').TrimEnd('/');
        var ControllerName = consent.ControllerName.TrimStart('/').TrimEnd('/');
        return $"{BaseUrlTrimmed}/{BaseUrlSegment}/{ControllerName}";
    }
    public string Name { get; init; }
    public string DomainProject { get; set; }
    public string BusinessProject { get; set; }
    public string ComponentProject { get; set; }
    public string RootDirectory { get; set; }
    public string BinDirectory { get; set; }
    public string QuartzDbName { get; set; }
    public bool PublishAppGuardData { get; set; } = true;

}
