/*
 * Gives the HTML page record its links to related records, in the style of an Entity Framework
 * mapping. Each link is typed as an interface or as SubCategoryCore, and each carries a ForeignKey
 * attribute naming the scalar key it rides on. All of those keys except SubcategoryId are declared
 * in WebsiteHtmlPageCommonBase, so this class adds only the navigations and no columns.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

using FenlaLin.Domain.Contracts.New;

using System.ComponentModel.DataAnnotations.Schema;

public class WebsiteHtmlPageCommon : WebsiteHtmlPageCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so the explicit key names are
    /// what keep the two links apart. SubcategoryTypeId is a long in the base, while SubcategoryId
    /// is not declared there and has to come from MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }

    /// <summary>
    /// The key is ThemeHtmlPageId, not HtmlPageThemeId, so the convention of navigation name plus
    /// Id would not find it and the attribute makes the pairing explicit.
    /// </summary>
    [ForeignKey("ThemeHtmlPageId")]
    public ILinkingKey? HtmlPageTheme { get; set; }

    [ForeignKey("HtmlPageLinkingId")]
    public ILinkingKey? HtmlPageLinking { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// There are three separate links to IConsent, each with its own key: one for the proposer, one
    /// for the transaction and one for the object.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each record both an employee link and an employer link,
    /// and each of their nullable keys can be set independently.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }

}
