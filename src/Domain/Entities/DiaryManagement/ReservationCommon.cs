/*
 * Links a reservation to its related records. Each navigation property here carries a [ForeignKey]
 * attribute naming a nullable id declared on ReservationCommonBase, which ties the subcategory,
 * country, seller, consents, privacy policy, state records, approvers and audit users to those
 * ids. The class adds no logic of its own, and every scalar column and default comes from the
 * base. ReservationCommonDto repeats these property names, with each related record given as a
 * short DTO.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Implements both the plain and the generic IMainSubCategoryBaseEntity forms, with the generic one
/// fixed to SubCategoryCore and Guid.
/// </summary>
public class ReservationCommon : ReservationCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Two navigations share the SubCategoryCore type, so each needs its own foreign key name to
    /// stay distinct.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CountryId")]
    public ICountry? Country { get; set; }

    #region SellerInfo
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }
    #endregion

    /// <summary>
    /// This class has four IConsent navigations: reservation party, proposer, transaction and
    /// object. Each names a separate id, which keeps them from collapsing into one relationship.
    /// </summary>
    [ForeignKey("ReservationPartyConsentId")]
    public IConsent? ReservationPartyConsent { get; set; }

    #region PrivacyPolicy
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    #endregion

    #region ProposerAffiliation
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    #endregion

    #region TransactionAffiliation
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    #endregion

    #region ObjectAffiliation
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    #endregion

    #region StateFul
    /// <summary>
    /// Each of these links is optional, matching the nullable Guid ids in the base's States region.
    /// </summary>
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
    #endregion

    #region ApprovalInfo
    /// <summary>
    /// These pair with IsApproved and ApprovedOn on the base. Either approver may be set, and
    /// nothing here requires one of them.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion


    #region SecurityInfo
    /// <summary>
    /// These are audit links. The base gives their ids a Guid.Empty default rather than null, so an
    /// unset creator still has a non-null key value.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}
