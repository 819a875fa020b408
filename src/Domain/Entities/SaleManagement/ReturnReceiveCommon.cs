/*
 * Adds the navigation properties that link a return-receive row to its related records, on top of
 * the scalar columns and key values declared in ReturnReceiveCommonBase. Each navigation has a
 * ForeignKey attribute naming the key property that holds its identifier. The key lives in the
 * base and the related object lives here. The DTO file mirrors these navigations with short DTOs
 * under the same names.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class ReturnReceiveCommon : ReturnReceiveCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore?            SubcategoryType { get; set; }
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore?            SubCategory { get; set; }

    /// <summary>
    /// The names in ForeignKey are plain strings, not nameof. Renaming a key property such as
    /// InvoiceId in ReturnReceiveCommonBase still compiles, but leaves this attribute naming a
    /// property that no longer exists, so change both together.
    /// </summary>
    [ForeignKey("InvoiceId")]
    public IInvoice? Invoice { get; set; }

    [ForeignKey("TangibleArticleConditionId")]
    public ITangibleArticleCondition? TangibleArticleCondition { get; set; }
    [ForeignKey("PrivacyPolicyId"      )]
    public IPrivacyPolicy?                PrivacyPolicy   { get; set; }
    [ForeignKey("ProposerConsentId"    )]
    public IConsent?                      ProposerConsent { get; set; }
    /// <summary>
    /// Three separate consent links share the IConsent type, each with its own key column, so one
    /// row can reference up to three distinct consents.
    /// </summary>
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

    [ForeignKey("ApprovedByEmployeeId"   )]
    public IEmployee?              ApprovedByEmployee   { get; set; }
    [ForeignKey("ApprovedByEmployerId"   )]
    public IEmployer?              ApprovedByEmployer   { get; set; }

    /// <summary>
    /// Creation and modification are each tracked against a user, an employee and an employer
    /// independently. Nothing here requires any one of the three, or more than one, to be set.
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
