/*
 * Maps the SportRules table in four forms that share one abstract base. SportRuleCommonBase holds
 * the scalar columns: keys to related records, message and routing text, correlation ids, state
 * and approval fields, sync flags and audit ids. SportRuleCommon adds navigations for most of
 * those keys, each tied to its scalar by a ForeignKey attribute. SportRuleCommonDto puts short
 * DTOs in place of the navigations, while the short DTO and the model add nothing. A new related
 * key needs a scalar in the base, a navigation and a DTO slot to keep the forms in step.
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
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;

using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// This class contains properties mapped to the fields of the SportRules table
/// </summary>
public abstract class SportRuleCommonBase : MainSubCategoryBaseEntity, ISportRule
{
	/// <summary>
	/// Every instance reports this same constant, whatever row it holds, so it identifies the kind
	/// of entity rather than a row.
	/// </summary>
	public override int EntityKey => 20209;
	/// <summary>
	/// Nullable long, unlike the Guid keys below; the SubcategoryType navigation in SportRuleCommon
	/// names it through ForeignKey, so its type has to match the key of that related record.
	/// </summary>
	public System.Nullable<long> SubcategoryTypeId { set; get; }

	/// <summary>
	/// Marked as generated by the database on insert, so the value is known only after the row is
	/// saved; Version and SyncId below carry the same marking.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SportRuleNo { set; get; }
	public System.Nullable<System.Guid> SportId { set; get; }
	public string Message { set; get; }
	public System.Nullable<int> MessageLingoKey { set; get; }
	public string Icon { set; get; }
	public InfographicType Infographic { get; set; }
	public System.Nullable<System.Guid> PrivacyPolicyId { set; get; }
	public System.Nullable<bool> IsGroup { set; get; }
	public System.Nullable<bool> IsTeam { set; get; }
	public System.Nullable<bool> IsGender { set; get; }

	/// <summary>
	/// The proposer, transaction and object groups each pair a consent id, a party id and a numeric
	/// key. Only the consent id has a navigation in SportRuleCommon, so the party id and key are
	/// stored and read as plain values.
	/// </summary>
	public System.Nullable<System.Guid> ProposerConsentId { set; get; }
	public System.Nullable<System.Guid> ProposerId { get; set; }
	public System.Nullable<System.Int64> ProposerKey { set; get; }

	public System.Nullable<System.Guid> TransactionConsentId { set; get; }
	public System.Nullable<System.Guid> TransactionId { set; get; }
	public System.Nullable<System.Int64> TransactionKey { set; get; }

	public System.Nullable<System.Guid> ObjectConsentId { set; get; }
	public System.Nullable<System.Guid> ObjectId { set; get; }
	public System.Nullable<System.Int64> ObjectAffiliationKey { set; get; }
	/// <summary>
	/// Stored in a jsonb column with untyped object values, so callers must check the runtime type
	/// of each entry before using it.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object> ExtendedData { get; set; } // Jsonb
	/// <summary>
	/// The fields from here through ReplyToQueue are plain columns; no member of these classes
	/// reads or checks them.
	/// </summary>
	public string ExchangeName { set; get; }
	public string RoutingKey { set; get; }
	public string Headers { set; get; }
	public string MessageType { set; get; }
	public System.Nullable<int> Priority { set; get; }
	public string ReplyToQueue { set; get; }
	public System.Nullable<bool> IsPersisted { set; get; }
	[DataType("timestamptz")]
	public System.Nullable<System.DateTime> ExpirationTime { set; get; }
	public System.Nullable<int> AccountingKey { set; get; }
	/// <summary>
	/// None of these three Guids has a navigation, so nothing in the mapping ties them to another
	/// table.
	/// </summary>
	public System.Nullable<Guid> ParentCorrelationId { set; get; }
	public System.Nullable<Guid> CorrelationId { set; get; }
	public System.Nullable<Guid> TrackingNumber { set; get; }
	/// <summary>
	/// The action, event, activity and contract ids each back a navigation in SportRuleCommon and a
	/// short DTO in SportRuleCommonDto.
	/// </summary>
	public System.Nullable<System.Guid> ActionId { set; get; }
	public System.Nullable<System.Guid> EventId { set; get; }
	public System.Nullable<System.Guid> ActivityId { set; get; }
	public System.Nullable<System.Guid> ContractId { set; get; }
	/// <summary>
	/// CurrentState is a plain int that defaults to 0 when unset, while the status ids beside it
	/// are nullable and may stay null.
	/// </summary>
	public int CurrentState { set; get; }
	public System.Nullable<System.Guid> CurrentStatusId { set; get; }
	public System.Nullable<System.Guid> CurrentCommStatusId { set; get; }
	public System.Nullable<bool> IsAccount { set; get; }
	public System.Nullable<bool> IsGoods { set; get; }
	public System.Nullable<bool> IsService { set; get; }
	public System.Nullable<bool> IsProduct { set; get; }
	public Certification Certification { set; get; }
	/// <summary>
	/// IsRequisite and IsApproved are nullable, so null is a third value apart from false; the
	/// approval time and approver ids are separate optional columns.
	/// </summary>
	public System.Nullable<bool> IsRequisite { get; set; }
	public System.Nullable<bool> IsApproved { set; get; }
	[DataType("timestamptz")]
	public System.Nullable<System.DateTime> ApprovedOn { set; get; }
	public System.Nullable<System.Guid> ApprovedByEmployeeId { set; get; }
	public System.Nullable<System.Guid> ApprovedByEmployerId { set; get; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { set; get; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { set; get; }
	/// <summary>
	/// These flags and Timestamp are not nullable, so an object built without setting them holds
	/// false and DateTime.MinValue.
	/// </summary>
	public bool IsBroadcast { set; get; }
	public DateTime Timestamp { set; get; }
	public bool IsDownload { set; get; }
	public bool IsDeltaServe { set; get; }
	/// <summary>
	/// Creator and modifier ids come in user, employee and employer forms. Each is nullable on its
	/// own and backed by its own navigation and short DTO.
	/// </summary>
	public System.Nullable<System.Guid> CreatedByUserId { set; get; }
	public System.Nullable<System.Guid> ModifiedByUserId { set; get; }
	public System.Nullable<System.Guid> CreatedByEmployeeId { set; get; }
	public System.Nullable<System.Guid> CreatedByEmployerId { set; get; }
	public System.Nullable<System.Guid> ModifiedByEmployeeId { set; get; }
	public System.Nullable<System.Guid> ModifiedByEmployerId { set; get; }
}

/// <summary>
/// This class contains properties mapped to the fields of the SportRules table
/// </summary>
public class SportRuleCommon : SportRuleCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{	
	/// <summary>
	/// Each ForeignKey string must match its scalar property name exactly, so renaming a scalar in
	/// the base means updating the matching attribute here.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore SubcategoryType { set; get; }
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore SubCategory { set; get; }
	[ForeignKey("SportId")]
	public ISport Sport { set; get; }
	[ForeignKey("PrivacyPolicyId")]
	public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { set; get; }
	[ForeignKey("ProposerConsentId")]
	public IConsent ProposerConsent { set; get; }
	[ForeignKey("TransactionConsentId")]
	public IConsent TransactionConsent { set; get; }
	[ForeignKey("ObjectConsentId")]
	public IConsent ObjectConsent { set; get; }
	[ForeignKey("ActionId")]
	public IAction Action { get; set; }
	[ForeignKey("EventId")]
	public IEvent Event { get; set; }
	[ForeignKey("ActivityId")]
	public IActivity Activity { get; set; }
	[ForeignKey("ContractId")]
	public IContract Contract { get; set; }
	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; }
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; }
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; }
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; }
	[ForeignKey("CreatedByUserId")]
	public IUser CreatedByUser { get; set; }
	[ForeignKey("ModifiedByUserId")]
	public IUser ModifiedByUser { get; set; }
	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee CreatedByEmployee { get; set; }
	[ForeignKey("CreatedByEmployerId")]
	public IEmployer CreatedByEmployer { get; set; }
	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee ModifiedByEmployee { get; set; }
	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer ModifiedByEmployer { get; set; }

}

/// <summary>
/// This class contains properties mapped to the fields of the SportRules table
/// </summary>
public class SportRuleCommonDto : SportRuleCommonBase
{
	/// <summary>
	/// Each property keeps the name of its navigation in SportRuleCommon but has a short DTO type,
	/// so the record and its related data fit one object; the scalar ids still come from the base.
	/// </summary>
	public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
	/// <summary>
	/// Sport uses this area's SportCommonShortDto, while every other slot uses a short DTO from
	/// another area.
	/// </summary>
	public SportCommonShortDto Sport { get; set; }
	public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
	public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
	public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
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
/// Adds nothing, so it carries only the base columns and no related records.
/// </summary>
public class SportRuleCommonShortDto : SportRuleCommonBase { }

/// <summary>
/// Also empty, with the same members as the short DTO.
/// </summary>
public class SportRuleCommonModel : SportRuleCommonBase
{

}
