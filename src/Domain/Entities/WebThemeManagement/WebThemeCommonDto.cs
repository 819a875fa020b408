/*
 * Carries the web-theme base fields together with short DTO forms of the related records, for use
 * where the entity's interface-typed navigations should not be exposed. Each property keeps the
 * name of the matching navigation in WebThemeCommon, so the two classes line up one for one.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class WebThemeCommonDto : WebThemeCommonBase
{
    /// <summary>
    /// Uses the short consent DTO, so only the related record's summary fields travel with the
    /// theme, not its own nested links.
    /// </summary>
    public ConsentCommonShortDto? WebThemeConsent { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory both use SubCategoryCoreShortDto but stay separate values,
    /// as in the entity.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public LinkingKeyCommonShortDto? WebThemeLinking { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    /// <summary>
    /// Each audit role keeps its employee and employer forms apart; both may be null.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
