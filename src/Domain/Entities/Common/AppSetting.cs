/*
 * Holds one application setting as nullable key, value, description and type strings for
 * IAppSetting.
 */
using FenlaLin.Domain.Entities.Common.Interfaces;

namespace FenlaLin.Domain.Entities.Common;
public class AppSetting : IAppSetting
{
    public string? Key { get; set; }
    public string? Value { get; set; }
    public string? Descriptions { get; set; }
    public string? Type { get; set; }
}
