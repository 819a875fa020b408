/*
 * Declares the schedule-interval record in four shapes built on ScheduleIntervalCommonBase. The
 * entity class binds navigation properties to key properties by name through ForeignKey
 * attributes. The DTO holds a short DTO of each related record under the same property names. The
 * short DTO and model classes add no members of their own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.QuartzManagement;

/// <summary>
/// Persisted entity form. Each navigation is bound by its ForeignKey attribute to the key property
/// of that exact name on this type, so renaming a key means changing the matching string as well.
/// </summary>
public class ScheduleIntervalCommon : ScheduleIntervalCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    #region Properties

    /// <summary>
    /// SubcategoryType and SubCategory are both typed SubCategoryCore and are told apart only by
    /// their key names.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent share the IConsent type, so their
    /// ForeignKey names are what keep the three relations distinct.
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
    /// Approval, creation and modification each link to both an employee and an employer through
    /// separate keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")] 
    public IEmployee? ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")] 
    public IEmployer? ApprovedByEmployer { get; set; }
        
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

/// <summary>
/// Transfer form. Each property repeats a navigation name from ScheduleIntervalCommon but holds a
/// short DTO of the related record instead of the interface type.
/// </summary>
public class ScheduleIntervalCommonDto : ScheduleIntervalCommonBase
{

    #region Properties

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }
         
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
        
    public Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
        
    public Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
        
    public Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
        
    public Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        
    public Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        
    public Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    
    public Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    
    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        
    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion

}

/// <summary>
/// Adds no members to ScheduleIntervalCommonBase, so it carries no related-record summaries.
/// </summary>
public class ScheduleIntervalCommonShortDto : ScheduleIntervalCommonBase
{
}

/// <summary>
/// Same members as the short DTO; the two differ only by type.
/// </summary>
public class ScheduleIntervalCommonModel : ScheduleIntervalCommonBase
{
}
