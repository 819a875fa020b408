/*
 * Ties the product-detail record to its related rows for Entity Framework. Each navigation
 * property carries a ForeignKey attribute that names the key property holding the related row's
 * id. The scalar fields come from ProductDetailCommonBase, which this entity shares with its DTO,
 * model and short DTO, so only this class adds entity-typed references. Most navigation targets
 * are declared as interfaces rather than concrete classes.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class ProductDetailCommon : ProductDetailCommonBase, IMainSubCategoryBaseEntity
{

    #region Override Properties and Methods


    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, and only their distinct
    /// ForeignKey names let EF keep the two relationships apart. Renaming either key property means
    /// updating its attribute string too.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get;set; }

    #endregion

    #region Navigational Properties

    [ForeignKey("SpecificationId")]
    public Contracts.ISpecificationDefinition SpecificationDefinition { get; set; }

    [ForeignKey("ConditionId")]
    public StockManagement.Interface.IStockCondition Condition { get; set; }

    [ForeignKey("ScaleBaseId")]
    public Contracts.New.IUnitConversionProfile ScaleBase { get; set; } 

    [ForeignKey("PrivacyPolicyId")]
    public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three references to the same consent type follow, one each for proposer, transaction and
    /// object. Each must keep its own key name, or EF cannot tell which column belongs to which
    /// role.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

    /// <summary>
    /// From here on the references are nullable, so a record may exist with no action, event,
    /// activity, contract, status or approver set.
    /// </summary>
    [ForeignKey("ActionId")]
    public StateManagement.Interface.IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public StateManagement.Interface.IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public StateManagement.Interface.IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public StateManagement.Interface.IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public StateManagement.Interface.IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Creator and modifier are each tracked three ways, as user, employee and employer, with a
    /// separate nullable key for each, so any mix of them may be filled.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public UserManagement.Interface.IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public UserManagement.Interface.IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
    
    #endregion

}
