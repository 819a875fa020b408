/*
 * Defines the stored shape of a comfort level in two layers. The abstract ComfortLevelCommonBase
 * holds every scalar column and each foreign-key id, while ComfortLevelCommon adds one navigation
 * property per id, tied to its key by a ForeignKey attribute. The DTO, model and short DTO classes
 * derive from the same base, so they share the column set and differ only in what, if anything,
 * they carry for related records. Besides category data, the record holds consent, proposer,
 * transaction and object links, message-routing and correlation fields, state and status ids,
 * approval data, sync flags and creation and modification stamps.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// COMFORT LEVEL MODEL: COMMON BASE
	/// </summary>
	public abstract class ComfortLevelCommonBase : MainSubCategoryBaseEntity, IComfortLevel
	{
		#region PROPERTIES

		#region POST CATEGORY/TYPE STRUCTURE

		/// <summary>
		/// This fixed constant overrides the one from MainSubCategoryBaseEntity, and it differs
		/// from the transport entity's 40016, so each class carries its own value.
		/// </summary>
		public override int EntityKey => 40011;

		#endregion

		#region CATEGORY/TYPE

		/// <summary>
		/// This key is a long, unlike the Guid keys of the other references, and SubcategoryType in
		/// ComfortLevelCommon resolves through it.
		/// </summary>
		public long? SubcategoryTypeId { get; set; }

		#endregion

		#region LIFESTYLE ELEMENTS

		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		#endregion

		#region PRIVACY POLICY

		public Guid? PrivacyPolicyId { get; set; }

		#endregion

		#region OWNER CONSENT

		/// <summary>
		/// The proposer, transaction and object groups each pair a consent id with their own id and
		/// a numeric key, and all of these are nullable, so any group can be absent entirely.
		/// </summary>
		public Guid? ProposerConsentId { get; set; }

		#endregion

		#region PROPOSER

		/// <summary>
		/// PROPOSER ID
		/// </summary>
		public Guid? ProposerId { get; set; }

		/// <summary>
		/// PROPOSER KEY
		/// </summary>
		public long? ProposerKey { get; set; }

		#endregion

		#region TRANSACTION CONSENT

		public Guid? TransactionConsentId { get; set; }

		#endregion

		#region TRANSACTION

		/// <summary>
		/// TRANSACTION ID
		/// </summary>
		public Guid? TransactionId { get; set; }

		/// <summary>
		/// TRANSACTION KEY
		/// </summary>
		public long? TransactionKey { get; set; }

		#endregion

		#region OBJECT CONSENT

		public Guid? ObjectConsentId { get; set; }

		#endregion

		#region OBJECT

		/// <summary>
		/// OBJECT ID
		/// </summary>
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// OBJECT AFFILIATION KEY
		/// </summary>
		public long? ObjectAffiliationKey { get; set; }

		#endregion

		#region MESSAGING ROUTE

		#region FLEXIBLE DATA ATTRIBUTES

		/// <summary>
		/// EXTENDED DATA: STORE ADDITIONAL KEY VALUE PAIRS
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, Object> ExtendedData { get; set; }

		#endregion

		#region EXCHANGE ROUTING ATTRIBUTES

		/// <summary>
		/// ExchangeName and RoutingKey, along with the transit fields below, hold message-routing
		/// values as plain columns on the record, and nothing in this class reads or sends them.
		/// </summary>
		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }

		#endregion

		#region TRANSIT ROUTE

		public string Headers { get; set; }
		public string MessageType { get; set; }
		/// <summary>
		/// Priority and IsPersisted are nullable, so an unset value stays distinct from zero or
		/// false.
		/// </summary>
		public int? Priority { get; set; }
		public string ReplyToQueue { get; set; }
		public bool? IsPersisted { get; set; }

		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }

		#endregion

		#region CORRELATION

		/// <summary>
		/// AccountingKey is a nullable int, while the parent and own correlation ids are nullable
		/// Guids.
		/// </summary>
		public int? AccountingKey { get; set; }
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }

		#endregion

		#region TRACKING

		public Guid? TrackingNumber { get; set; }

		#endregion

		#endregion

		#region STATE ATTRIBUTES

		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }

		#endregion

		#region CURRENT STATUS IDS

		/// <summary>
		/// CurrentState is a non-nullable int, so a new record holds 0 until it is set, while the
		/// status and comm-status ids beside it may stay null.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }

		#endregion

		#region REQUISITE PROPERTIES

		// Certification
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }

		#endregion

		#region APPROVAL

		/// <summary>
		/// IsApproved, ApprovedOn and the two approver ids are set independently, and the class
		/// does not fill ApprovedOn or the approvers when IsApproved changes.
		/// </summary>
		public bool? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		#endregion

		#region DATA SERVE ATTRIBUTES

		/// <summary>
		/// ENTITY VERSION IN DATE/TIMESTAMP FORMAT
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		/// <summary>
		/// UNIQUE SYNCHRONIZATION VALUE
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		/// <summary>
		/// IS BROADCAST: WHEN DATA IS UPLOADED TO CLOUD OR SERVER FROM MOBILE OR LOCAL, THEN THE RESPECTIVE RECORD On THE OTHER SIDE WILL BE MADE TO isBroadcast: true
		/// </summary>
		public bool IsBroadcast { get; set; }

		/// <summary>
		/// TIMESTAMP WHICH IS TO BE DOWNLOADED OR SYNCHRONIZED
		/// </summary>
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// IS TO BE DOWNLOADED OR SYNCHRONIZED TO WHERE BASED ON THE CONTEXT
		/// </summary>
		public bool IsDownload { get; set; }

		/// <summary>
		/// IS DELTA OR COMPLETE RECORD (RECORD META (RECORD-ID, CRUD-STAMPS, AUDIT-STAMPS...ETC))
		/// FOR CENTRALIZED DATABASE
		/// </summary>
		public bool IsDeltaServe { get; set; }

		#endregion

		#region CRUD STAMP

		/// <summary>
		/// These are six audit ids: one user, employee and employer each for creation and for
		/// modification. ComfortLevelCommon resolves each to a navigation property of the same name
		/// without the Id suffix.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }

		#endregion

		#endregion
	}

	/// <summary>
	/// COMFORT LEVEL MODEL: COMMON
	/// </summary>
	public class ComfortLevelCommon : ComfortLevelCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		#region NAVIGATION PROPERTIES

		#region TYPE

		/// <summary>
		/// Each ForeignKey attribute names its id property by string, so renaming an id in the base
		/// class needs the matching string changed here too, as the compiler does not check it.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }

		#endregion

		#region SUB CATEGORY

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		#endregion

		#region PRIVACY POLICY

		/// <summary>
		/// The privacy policy, consent, state, status, employee and user references are typed as
		/// interfaces, while the two category references use the SubCategoryCore class.
		/// </summary>
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		#endregion

		#region OWNER CONSENT

		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		#endregion

		#region TRANSACTION CONSENT

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		#endregion

		#region OBJECT CONSENT

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		#endregion

		#region STATE MANAGEMENT

		#region ACTION EVENT STATEMENT

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		#endregion

		#region EVENT ACTION REACTION

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		#endregion

		#region ACTIVITY STATE

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		#endregion

		#region CONTRACT SCHEDULE

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }

		#endregion

		#region CURRENT STATUS

		/// <summary>
		/// CurrentStatus and CurrentCommStatus follow the nullable ids in the base, so either may
		/// be null while CurrentState still holds a number.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		#endregion

		#region APPROVAL

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }

		#endregion

		#endregion

		#region CRUD STAMPS

		/// <summary>
		/// Every audit id is nullable, so a record may name a creating user while its employee and
		/// employer references stay empty.
		/// </summary>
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

		#endregion

		#endregion
	}
}
