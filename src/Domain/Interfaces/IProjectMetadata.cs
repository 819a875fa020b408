/*
 * Holds project settings: a base URL, a name, project names, directories and a Quartz database
 * name. It also builds a consent URL.
 */
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

namespace FenlaLin.Domain.Interfaces;

public interface IProjectMetadata
{
    #region Property
    public string? BaseUrl { get; set; }
    /// <summary>
    /// Name and QuartzDbName are get-only, so implementations must supply their values.
    /// </summary>
    public string Name { get; }
    public bool PublishAppGuardData { get; set; }
    public string? DomainProject { get; set; }
    public string? BusinessProject { get; set; }
    public string? ComponentProject { get; set; }
    public string? RootDirectory { get; set; }
    public string? BinDirectory { get; set; }
    public string QuartzDbName { get; }
    /// <summary>
    /// A method, not a property, that returns a URL string for the given IConsent.
    /// </summary>
    public string GetConsentUrl(IConsent consent);
    #endregion
}
