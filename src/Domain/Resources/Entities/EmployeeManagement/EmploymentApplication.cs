/*
 * Maps the employment application's property names to their display labels, each key produced by
 * nameof so it follows renames.
 */
namespace FenlaLin.Domain.Resources.Entities.EmployeeManagement;

/// <summary>
/// Display names of the EmploymentApplication members, for Display(Name = ..., ResourceType = typeof(EmploymentApplication)): each
/// constant names the static property that holds the text.
/// </summary>
public static class EmploymentApplication
{
    public const string ContactIdProp = nameof(ContactId);
    public const string DepartmentIdProp = nameof(DepartmentId);
    public const string DesignationIdProp = nameof(DesignationId);
    public const string EmployerIdProp = nameof(EmployerId);
    public const string EndDateTimeProp = nameof(EndDateTime);
    /// <summary>
    /// Icon and Infographic carry the same keys and texts as in the Employer resource class; the
    /// two are separate, so changing one label leaves the other as it is.
    /// </summary>
    public const string IconProp = nameof(Icon);
    public const string InfographicProp = nameof(Infographic);
    public const string IsApplicationAcceptedProp = nameof(IsApplicationAccepted);
    public const string LabourForceIdProp = nameof(LabourForceId);
    public const string StartDateTimeProp = nameof(StartDateTime);

    /// <summary>
    /// Id members end without "Id" in their text: EmployerId shows as "Employer", LabourForceId as
    /// "Labour Force".
    /// </summary>
    public static string ContactId => "Contact";
    public static string DepartmentId => "Department";
    public static string DesignationId => "Designation";
    public static string EmployerId => "Employer";
    public static string EndDateTime => "End Date Time";
    public static string Icon => "Icon";
    public static string Infographic => "Infographic";
    public static string IsApplicationAccepted => "Is Application Accepted";
    public static string LabourForceId => "Labour Force";
    public static string StartDateTime => "Start Date Time";
}
