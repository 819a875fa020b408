/*
 * Defines three transfer shapes over the overdraft detail base fields. The full DTO adds short DTO
 * summaries of related records, while the short DTO and the model add nothing to the base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Each added property holds a short DTO summary of a related record. None is initialized here, so
/// any of them stays null unless it is set.
/// </summary>
public class OverdraftDetailCommonDto : OverdraftDetailCommonBase
{
	/// <summary>
	/// Both this property and SubCategory use the same summary type, so only the name tells the two
	/// links apart.
	/// </summary>
	public SubCategoryCoreShortDto SubcategoryType { get; set; }

	public SubCategoryCoreShortDto SubCategory { get; set; }

	public CurrencyCommonShortDto Currency { get; set; }

	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

	/// <summary>
	/// These three consent summaries share a type and differ only by role: proposer, transaction
	/// and object.
	/// </summary>
	public ConsentCommonShortDto ProposerConsent { get; set; }

	public ConsentCommonShortDto TransactionConsent { get; set; }

	public ConsentCommonShortDto ObjectConsent { get; set; }

	public ActionCommonShortDto Action { get; set; }

	public EventCommonShortDto Event { get; set; }

	public ActivityCommonShortDto Activity { get; set; }

	public ContractCommonShortDto Contract { get; set; }

	public StatusCommonShortDto CurrentStatus { get; set; }

	public CommStatusCommonShortDto CurrentCommStatus { get; set; }

	public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

	public EmployerCommonShortDto ApprovedByEmployer { get; set; }

	/// <summary>
	/// Creator and modifier are each recorded at three levels: user, employee and employer.
	/// </summary>
	public UserCommonShortDto CreatedByUser { get; set; }

	public UserCommonShortDto ModifiedByUser { get; set; }

	public EmployeeCommonShortDto CreatedByEmployee { get; set; }

	public EmployerCommonShortDto CreatedByEmployer { get; set; }

	public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

	public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
/// <summary>
/// This type carries only the inherited base fields.
/// </summary>
public class OverdraftDetailCommonShortDto : OverdraftDetailCommonBase
{
}
public class OverdraftDetailCommonModel : OverdraftDetailCommonBase
{
}
