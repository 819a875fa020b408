namespace FenlaLin.Domain.Resources.Entities.EmployeeManagement;

/// <summary>
/// Display names of the Employer members, for Display(Name = ..., ResourceType = typeof(Employer)): each
/// constant names the static property that holds the text.
/// </summary>
public static class Employer
{
    public const string EmployerConsentProp = nameof(EmployerConsent);
    public const string EmployerNoProp = nameof(EmployerNo);
    public const string IconProp = nameof(Icon);
    public const string InfographicProp = nameof(Infographic);
    public const string IsEmployerVerifiedProp = nameof(IsEmployerVerified);

    public static string EmployerConsent => "Employer Consent";
    public static string EmployerNo => "Employer No";
    public static string Icon => "Icon";
    public static string Infographic => "Infographic";
    public static string IsEmployerVerified => "Is Employer Verified";
}
