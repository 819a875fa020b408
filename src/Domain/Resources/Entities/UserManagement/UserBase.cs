/*
 * Supplies the labels for the created-by, modified-by and privacy policy fields, looked up by
 * property name through DisplayAttribute.
 */
namespace FenlaLin.Domain.Resources.Entities.UserManagement;

/// <summary>
/// Display names of the UserBase members, for Display(Name = ..., ResourceType = typeof(UserBase)): each
/// constant names the static property that holds the text.
/// </summary>
public static class UserBase
{
    /// <summary>
    /// Each constant is the key a Display attribute passes as Name; its value must match a static
    /// property below, which nameof ensures at compile time.
    /// </summary>
    public const string CreatedByEmployeeIdProp = nameof(CreatedByEmployeeId);
    public const string CreatedByEmployerIdProp = nameof(CreatedByEmployerId);
    public const string CreatedByUserIdProp = nameof(CreatedByUserId);
    public const string ModifiedByEmployeeIdProp = nameof(ModifiedByEmployeeId);
    public const string ModifiedByEmployerIdProp = nameof(ModifiedByEmployerId);
    public const string ModifiedByUserIdProp = nameof(ModifiedByUserId);
    public const string PrivacyPolicyIdProp = nameof(PrivacyPolicyId);

    /// <summary>
    /// Texts drop the Id suffix, e.g. PrivacyPolicyId reads "Privacy Policy".
    /// </summary>
    public static string CreatedByEmployeeId => "Created By Employee";
    public static string CreatedByEmployerId => "Created By Employer";
    public static string CreatedByUserId => "Created By User";
    public static string ModifiedByEmployeeId => "Modified By Employee";
    public static string ModifiedByEmployerId => "Modified By Employer";
    public static string ModifiedByUserId => "Modified By User";
    public static string PrivacyPolicyId => "Privacy Policy";
}
