/*
 * Carries an HTML page's scalar columns from WebsiteHtmlPageCommonBase together with short
 * summaries of its related records. Each summary property has the same name as the matching link
 * in WebsiteHtmlPageCommon, but it uses a concrete short DTO type in place of an interface and
 * carries no ForeignKey attribute.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

public class WebsiteHtmlPageCommonDto : WebsiteHtmlPageCommonBase
{
    /// <summary>
    /// Both subcategory links are summarised as SubCategoryCoreShortDto. The inherited keys stay
    /// alongside these summaries, so a summary and its key are both present and each can be set
    /// independently.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public MakeCoreShortDto? Make { get; set; }

    public LinkingKeyCommonShortDto? HtmlPageTheme { get; set; }

    public LinkingKeyCommonShortDto? HtmlPageLinking { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary>
    /// All three consent links share ConsentCommonShortDto, just as all three share IConsent on the
    /// entity.
    /// </summary>
    public ConsentCommonShortDto?  ObjectConsent { get; set; }

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
