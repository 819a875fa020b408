namespace FenlaLin.Api.Services.Validation;

/// <summary>
/// One validation rule: Key is the key a MelvolinValidateAttribute names, ValidationType the kind of check.
/// </summary>
public abstract class ValidationSettingBase
{
    public string Key { get; set; }
    public ValidationType ValidationType { get; set; }
}
