/*
 * Persisted blog theme: it adds to BlogThemeCommonBase one navigation per related record, each
 * bound by [ForeignKey] to an id of that name, most of them declared in the base, such as
 * BlogConsentId or MakeId. The link is by name only, so renaming an id in the base means changing
 * the matching attribute string here.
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

public class BlogThemeCommon : BlogThemeCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// A fourth IConsent navigation next to the three in the access region, keyed by BlogConsentId
    /// from the top of the base class.
    /// </summary>
    [ForeignKey("BlogConsentId")]
    public IConsent BlogConsent { get; set; }


    /// <summary>
    /// SubcategoryTypeId is a long? in the base, while most other ids bound here are Guid?;
    /// SubcategoryType and SubCategory share SubCategoryCore, so the attributes keep the two keys
    /// apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// MakeId is a nullable Guid, so Make is optional, which the ? reflects.
    /// </summary>
    [ForeignKey("MakeId")]
    public IMake? Make { get; set; }


    // Relational Presentation Members...

    #region Relational Presentation Members...
    [ForeignKey("BlogLinkingId")]
    public ILinkingKey BlogLinking { get; set; }
    #endregion Relational Presentation Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// These three IConsent navigations plus BlogConsent make four of one type, each separated only
    /// by its named id.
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
    /// CurrentStatus is the only non-optional navigation in this region.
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

    /// <summary>
    /// Approver, creator and modifier each split into employee and employer navigations over the
    /// same two interfaces.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion Approval & Sanctioning Members...




    // Revision History Members...

    #region Revision History Members...
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion Revision History Members...
}
