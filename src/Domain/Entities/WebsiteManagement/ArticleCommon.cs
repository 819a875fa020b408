/*
 * Adds navigation properties for an article's related records on top of the fields in
 * ArticleCommonBase, each tied through [ForeignKey] to an id declared on the base. Because the id
 * is named with nameof, renaming or removing it on the base breaks the build here instead of
 * silently unlinking the navigation. Most navigations are typed as interfaces, while the two
 * subcategory ones use the concrete SubCategoryCore. Every navigation is nullable, so readers must
 * expect null on each one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebsiteManagement;

/// <summary>
/// Unlike WebThemeCommon, this class implements no extra interface; its contract is
/// ArticleCommonBase alone.
/// </summary>
public class ArticleCommon : ArticleCommonBase
{
    // Foreign keys navigation for level -1
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory are separate references to SubCategoryCore through their own
    /// keys, so they may differ or be null independently.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey(nameof(MakeId))]
    public IMake? Make { get; set; }
    [ForeignKey(nameof(ArticleThemeId))]
    public IArticleTheme? ArticleTheme { get; set; }
    /// <summary>
    /// The property is named ArticleThemeLinking while its key is ArticleLinkingId; the attribute
    /// is what pairs them, since the names do not match.
    /// </summary>
    [ForeignKey(nameof(ArticleLinkingId))]
    public ILinkingKey? ArticleThemeLinking { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent each have their own key, so they are
    /// three independent links.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification each keep an employee and an employer reference through
    /// separate keys, so either, both or neither may be set.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
