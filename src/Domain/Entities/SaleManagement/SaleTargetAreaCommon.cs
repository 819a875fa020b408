/*
 * Adds the navigation properties of a sale target area on top of the columns in
 * SaleTargetAreaCommonBase, following the same pattern as ReturnReceiveCommon. Each navigation's
 * ForeignKey attribute names a key property declared in the base. Unlike ReturnReceiveCommon, it
 * has no invoice or tangible-article-condition link. Its related records are the category,
 * privacy, consent, action, event, activity, contract, status, approval and audit links.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class SaleTargetAreaCommon : SaleTargetAreaCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore?            SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore?            SubCategory { get; set; }
    /// <summary>
    /// The key names in these attributes are strings matched against properties of
    /// SaleTargetAreaCommonBase, so a rename there must be repeated here by hand.
    /// </summary>
    [ForeignKey("PrivacyPolicyId"      )]
    public IPrivacyPolicy?                PrivacyPolicy   { get; set; }
    [ForeignKey("ProposerConsentId"    )]
    public IConsent?                      ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent?                      TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId"    )]
    public IConsent?                      ObjectConsent { get; set; }
    [ForeignKey("ActionId"   )]
    public IAction?                       Action { get; set; }
    [ForeignKey("EventId"   )]
    public IEvent?                        Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity?                     Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract?                     Contract { get; set; }
    [ForeignKey("CurrentStatusId")   ]
    public IStatus? CurrentStatus   { get; set; }
    [ForeignKey("CurrentCommStatusId")   ]
    public ICommStatus? CurrentCommStatus   { get; set; }
    /// <summary>
    /// Approval points to an employee and an employer separately, alongside IsApproved and
    /// ApprovedOn in the base. Nothing here makes these four values change together.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId"   )]
    public IEmployee?              ApprovedByEmployee   { get; set; }
    [ForeignKey("ApprovedByEmployerId"   )]
    public IEmployer?              ApprovedByEmployer   { get; set; }

    /// <summary>
    /// The audit actors are nullable and independent, so a change can be attributed to a user, an
    /// employee, an employer, or none of them.
    /// </summary>
    [ForeignKey("CreatedByUserId"   )]
    public IUser? CreatedByUser   { get; set; }
    [ForeignKey("ModifiedByUserId"  )]
    public IUser? ModifiedByUser  { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee?    CreatedByEmployee  { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer?    CreatedByEmployer  { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee?    ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer?    ModifiedByEmployer { get; set; }
}
