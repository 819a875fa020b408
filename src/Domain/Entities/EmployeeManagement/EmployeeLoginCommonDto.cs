/*
 * Three shapes of the employee login record share the members of EmployeeLoginCommonBase. The Dto
 * adds one reference per related record, and each reference is a short Dto rather than a full
 * entity. The short Dto and the model add nothing, so they carry only the base members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Extensions;
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    ///<summary>
    ///The Core Common Dto of the EmployeeLogin
    ///<summary>
    #region EmployeeLoginCommonDto
    public class EmployeeLoginCommonDto:EmployeeLoginCommonBase
    {	
		/// <summary>
		/// EmployeeLoginType is a sub-category short Dto, so the login type is carried as a
		/// category record rather than as an enum value.
		/// </summary>
		public SubCategoryCoreShortDto EmployeeLoginType { get; set; }
		public UserCommonShortDto User { get; set; }
		public EmployeeCommonShortDto Employee { get; set; }
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
		public ConsentCommonShortDto ProposerConsent { get; set; }
		public ConsentCommonShortDto TransactionConsent { get; set; }
		public ConsentCommonShortDto ObjectConsent { get; set; }
		public ActionCommonShortDto Action { get; set; }
		public EventCommonShortDto Event { get; set; }
		public ActivityCommonShortDto Activity { get; set; }
		public ContractCommonShortDto Contract { get; set; }
		public StatusCommonShortDto CurrentStatus { get; set; }
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
		/// <summary>
		/// Approval, creation and modification each have an employee slot and an employer slot.
		/// Both may be filled or left null, and nothing in this class chooses between them.
		/// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    #endregion EmployeeLoginCommonDto
    
    ///<summary>
    ///The Core Common Short Dto of the EmployeeLogin
    ///<summary>
    #region EmployeeLoginCommonShortDto
    public class EmployeeLoginCommonShortDto:EmployeeLoginCommonBase
    {
    }
    #endregion EmployeeLoginCommonShortDto
    //<Summary>
    //The EmployeeLoginCommonModel Class
    //</Summary>
    #region EmployeeLoginCommonModel
	public class EmployeeLoginCommonModel:EmployeeLoginCommonBase
    {	
    }
    #endregion EmployeeLoginCommonModel
}
