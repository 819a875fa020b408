/*
 * Persisted article theme: it builds on ArticleThemeCommonBase and adds one navigation property
 * per related record, each bound by [ForeignKey] to an id property by name. None of those id
 * properties is declared in this class, so each attribute string has to match a property of the
 * base type exactly, and renaming an id there means changing the matching string here too.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class ArticleThemeCommon : ArticleThemeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so the attributes are what
    /// keep their two foreign keys apart; without them the two relationships to the same type would
    /// be ambiguous.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }


    // Relational Presentation Members...

    #region Relational Presentation Members...
    [ForeignKey("ArticleLinkingId")]
    public ILinkingKey ArticleLinking { get; set; }
    #endregion Relational Presentation Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent share IConsent for the same reason:
    /// each needs its own named id.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    #endregion Attested Access & Affiliation Members...




    // Status Processing Members... 

    #region Status Processing Members...
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// CurrentStatus is the only navigation in this region declared without ?, the other five being
    /// optional.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion Status Processing Members...




    // Approval & Sanctioning Members...

    #region Approval & Sanctioning Members...
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion Approval & Sanctioning Members...




    // Revision History Members...

    #region Revision History Members...
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Created and modified each have an employee and an employer navigation, reusing the two types
    /// from the approval region, so six navigations point at just two types.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion Revision History Members...
}
