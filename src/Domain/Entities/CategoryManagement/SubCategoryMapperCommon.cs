/*
 * Defines the stored mapper entity and its transfer shapes, all built on the scalar columns of
 * SubCategoryMapperCommonBase. Beyond the links the locator entity has, the mapper entity also
 * points to a parent subcategory through ParentSubCategoryId. Each navigation is tied by a
 * ForeignKey attribute to the base property that holds its key, so a loaded row can reach its
 * subcategories, consents, supply chain records, statuses and the employees and employers behind
 * it. The DTO keeps the navigation names with short DTO types, and the short DTO and model types
 * add nothing to the base.
 */
#pragma warning disable 1591
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.CategoryManagement;

/// <summary>
/// Only this class implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid; the DTO,
/// short DTO and model types derive from the same base but not from that interface.
/// </summary>
public class SubCategoryMapperCommon : SubCategoryMapperCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{    
    
    #region SubCategory Reletionships
    
    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore, so the two ForeignKey names are
    /// what keep these two relationships to one table distinct.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    
    /// <summary>
    /// The parent link is typed as ISubCategory rather than SubCategoryCore and is keyed by the
    /// nullable Guid ParentSubCategoryId, so a mapper row without a parent leaves it null.
    /// </summary>
    [ForeignKey("ParentSubCategoryId")]
    public ISubCategory? ParentSubCategory { get; set; }
    
    
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
        
        
    /// <summary>
    /// The three consents share IConsent and differ only in the id column each ForeignKey names.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    
    
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    
    
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    
    #endregion


    #region Supply Chain Relationships

    /// <summary>
    /// All supply chain ids are nullable Guids, so any of these links may be absent on a given row.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; } = null;
    
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; } = null;

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; } = null;

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; } = null;
    
    /// <summary>
    /// These resolve the nullable status ids; CurrentState in the base is a separate integer with
    /// no navigation.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion
    
    #region IApprobationBase Relationship
    
    /// <summary>
    /// Approval can name an employee, an employer or both, each through its own nullable id.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    
    #endregion
    
    #region IEmployeeBase Relationships

    /// <summary>
    /// Creator and modifier each have separate employee and employer links, four independent
    /// nullable references.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; } = null;


    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; } = null;


    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } = null;


    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } = null;

    #endregion

}


/// <summary>
/// Use one Entities Contain SubcategoryType,ParentSubCategory,And One Field From SubCategory
/// </summary>
public class SubCategoryMapperCommonDto : SubCategoryMapperCommonBase
{    
 
    #region SubCategory Reletionships
    
    /// <summary>
    /// Property names match the entity, with each related record typed as a short DTO summary.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    
    /// <summary>
    /// Unlike the locator DTO, this one also carries the parent subcategory, as a
    /// SubCategoryCoreShortDto although the entity types the parent as ISubCategory.
    /// </summary>
    public SubCategoryCoreShortDto? ParentSubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        

    public ConsentCommonShortDto? ProposerConsent { get; set; }
    
    
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    
    
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    
    #endregion
    
    
    #region Supply Chain Relationships

    public ActionCommonShortDto? Action { get; set; } = null;

    public EventCommonShortDto? Event { get; set; } = null;

    public ActivityCommonShortDto? Activity { get; set; } = null;

    public ContractCommonShortDto? Contract { get; set; } = null;
    
    public StatusCommonShortDto? CurrentStatus { get; set; }
    
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion
    
    #region IApprobationBase Relationship

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion

    #region IEmployeeBase Relationships

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null;

    public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null;

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null;

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null;

    #endregion

}


/// <summary>
/// Declares no members, so it holds only the base scalar columns and ids with no related records.
/// </summary>
public class SubCategoryMapperCommonShortDto : SubCategoryMapperCommonBase; //For Short
public class SubCategoryMapperCommonModel : SubCategoryMapperCommonBase;

#pragma warning restore 1591
