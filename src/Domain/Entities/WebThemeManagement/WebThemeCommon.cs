/*
 * Adds navigation properties to the shared web-theme fields in WebThemeCommonBase, one per related
 * record. Each is bound through [ForeignKey] to an id property that the base class declares. The
 * attribute names that id with nameof, so renaming or removing a base id stops this file from
 * compiling rather than leaving the navigation unlinked. Every navigation is nullable, so code
 * reading them must handle null on each one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

/// <summary>
/// Unlike ArticleCommon, this class also implements IMainSubCategoryBaseEntity, so it can be passed
/// wherever that interface is accepted.
/// </summary>
public class WebThemeCommon : WebThemeCommonBase, IMainSubCategoryBaseEntity
{
    // Foreign keys navigation for level -1
    [ForeignKey(nameof(WebThemeConsentId))]
    public IConsent? WebThemeConsent { get; set; }
    /// <summary>
    /// SubcategoryType and SubCategory share the type SubCategoryCore but use separate keys, so
    /// they are two independent references that may point to different rows or be null separately.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey(nameof(WebThemeLinkingId))]
    public ILinkingKey? WebThemeLinking { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// WebThemeConsent, ProposerConsent, TransactionConsent and ObjectConsent are four separate
    /// consent links, each with its own key; setting one does not fill the others.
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
    /// Approval, creation and modification are each recorded twice, once as an employee and once as
    /// an employer, through separate keys, so either, both or neither may be set.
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
