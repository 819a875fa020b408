/*
 * Carries the article base fields together with short DTO forms of its related records, in place
 * of the entity's interface-typed navigations. Each property keeps the name used in ArticleCommon,
 * including ArticleThemeLinking, so the two classes line up one for one. The short DTOs carry a
 * summary of each related record rather than its full graph.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WebThemeManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement;

public class ArticleCommonDto : ArticleCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public MakeCoreShortDto? Make { get; set; }
    /// <summary>
    /// The theme is carried as ArticleThemeCommonShortDto, imported through the WebThemeManagement
    /// namespace.
    /// </summary>
    public ArticleThemeCommonShortDto? ArticleTheme { get; set; }
    /// <summary>
    /// The name follows the entity's navigation, not its ArticleLinkingId key.
    /// </summary>
    public LinkingKeyCommonShortDto? ArticleThemeLinking { get; set; }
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
    /// The audit roles keep their employee and employer forms apart; both may be null.
    /// </summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
