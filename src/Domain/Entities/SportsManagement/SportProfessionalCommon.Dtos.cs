/*
 * Declares three forms of the SportProfessional record, all inheriting
 * SportProfessionalCommonBase. The full DTO adds one short DTO for each related record:
 * subcategory, user, employee, profession, privacy policy, consents, state records and audit
 * actors. A single object therefore carries the record with one level of related data. The short
 * DTO and the model add no members and carry only what the base declares.
 */
using System.Text.Json;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;

using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.SportsManagement;

public class SportProfessionalCommonDto : SportProfessionalCommonBase
{
	/// <summary>
	/// SubcategoryType and SubCategory share one short type but are separate references, so either
	/// can be filled without the other.
	/// </summary>
	public SubCategoryCoreShortDto SubcategoryType { get; set; }
	public SubCategoryCoreShortDto SubCategory { get; set; }
	public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto User { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto Employee { get; set; }
	public FenlaLin.Domain.Entities.ProfessionManagement.ProfessionCommonShortDto Profession { get; set; }
	public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
	/// <summary>
	/// The three consent slots use one short type and differ only by property name, so mapping code
	/// must keep them apart by name.
	/// </summary>
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
	/// <summary>
	/// Approval and audit actors each come in user, employee and employer forms as separate
	/// properties, and any of them may stay null on the same record.
	/// </summary>
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
	public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
	public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
	public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so nesting this type carries only the inherited fields and none of the
/// related records above.
/// </summary>
public class SportProfessionalCommonShortDto : SportProfessionalCommonBase { }

/// <summary>
/// Also empty; it differs from the short DTO only by type name.
/// </summary>
public class SportProfessionalCommonModel : SportProfessionalCommonBase
{

}
