/*
 * Defines the stored shape of an employment application and its navigation view.
 * EmploymentApplicationCommonBase holds scalar values only: links to employer, department,
 * designation, labour force, contact and profession, an acceptance flag and a start and end
 * window. It also holds display data, consent groups, a JSON dictionary, message-routing values,
 * state and status ids, approval data, sync counters and audit ids. EmploymentApplicationCommon
 * adds navigation properties, each tied by a ForeignKey string to one of those ids or to
 * SubcategoryId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Extensions;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    ///<summary>
	///The Common Base class of the EmploymentApplication.
	///<summary>
	#region EmploymentApplicationCommonBase
	public abstract class EmploymentApplicationCommonBase:MainSubCategoryBaseEntity,IEmploymentApplication
	{
		/// <summary>
		/// The NotMapped constant 30118 is returned by every instance and is never stored. It
		/// differs from the 30100 that employers return.
		/// </summary>
		[NotMapped]
		public override int EntityKey { get { return 30118;} }

		/// <summary>
		/// Typed long, SubcategoryTypeId backs the SubcategoryType navigation, while SubcategoryId
		/// backs SubCategory. Both lead to SubCategoryCore.
		/// </summary>
		[Display(Order=453, Name=Resources.Entities.CategoryManagement.SubCategoryBase.TypeIdProp, ResourceType=typeof(Resources.Entities.CategoryManagement.SubCategoryBase))]
		public long? SubcategoryTypeId { get; set; } 

		/// <summary>
		/// EmployerId, DepartmentId, DesignationId, LabourForceId and ContactId are all nullable,
		/// so an application can be saved before any of these links are known. Each backs a
		/// navigation of the matching name.
		/// </summary>
		[Display(Order=201, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.EmployerIdProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public Guid? EmployerId {get; set;}

		[Display(Order=202, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.DepartmentIdProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public Guid? DepartmentId {get; set;}

		[Display(Order=203, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.DesignationIdProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public Guid? DesignationId {get; set;}

		[Display(Order=204, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.LabourForceIdProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public Guid? LabourForceId {get; set;}

		[Display(Order=205, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.ContactIdProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public Guid? ContactId {get; set;}

		/// <summary>
		/// Nullable, so null means not yet decided, which is separate from an explicit false.
		/// </summary>
		[Display(Order=206, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.IsApplicationAcceptedProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public bool? IsApplicationAccepted {get; set;}
		
		/// <summary>
		/// StartDateTime and EndDateTime are DateTimeOffset, so each keeps its own UTC offset,
		/// unlike the DateTime members further down. Both are nullable, and nothing here checks
		/// that the end follows the start.
		/// </summary>
		[Display(Order=207, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.StartDateTimeProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime {get; set;}

		[Display(Order=207, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.EndDateTimeProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime {get; set;}

		/// <summary>
		/// Empty and null icons both pass: MinLength(0) accepts zero characters and neither
		/// attribute fails on null. Only the MaxLength.Range256 ceiling is enforced.
		/// </summary>
		[Display(Order=208, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.IconProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		[StringLength(MaxLength.Range256)]
		[MinLength(0)]
		public string Icon { get; set; } 

		/// <summary>
		/// Not nullable, so an unset Infographic reads as the enum's zero value.
		/// </summary>
		[Display(Order=209, Name=Resources.Entities.EmployeeManagement.EmploymentApplication.InfographicProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.EmploymentApplication))]
		public InfographicType Infographic { get; set; } 

		/// <summary>
		/// PrivacyPolicyId is the only privacy link and is resolved through the PrivacyPolicy
		/// navigation.
		/// </summary>
		[Display(Order=250, Name=Resources.Entities.UserManagement.UserBase.PrivacyPolicyIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? PrivacyPolicyId { get; set; }

		/// <summary>
		/// The Proposer, Transaction and Object groups each hold a consent Guid, a subject Guid and
		/// a long key. Only the consent Guid of each group gets a navigation in
		/// EmploymentApplicationCommon.
		/// </summary>
		[Display(Order=255, Name=Resources.Entities.Contracts.NavigationAccessRelation.ProposerConsentIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ProposerConsentId { get; set; }

		[Display(Order=256, Name=Resources.Entities.Contracts.NavigationAccessRelation.ProposerIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ProposerId { get; set; }

		[Display(Order=257, Name=Resources.Entities.Contracts.NavigationAccessRelation.ProposerKeyProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public long? ProposerKey { get; set; }

		[Display(Order=260, Name=Resources.Entities.Contracts.NavigationAccessRelation.TransactionConsentIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? TransactionConsentId { get; set; }

		[Display(Order=261, Name=Resources.Entities.Contracts.NavigationAccessRelation.TransactionIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? TransactionId { get; set; }

		[Display(Order=262, Name=Resources.Entities.Contracts.NavigationAccessRelation.TransactionKeyProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public long? TransactionKey { get; set; }

		[Display(Order=265, Name=Resources.Entities.Contracts.NavigationAccessRelation.ObjectConsentIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ObjectConsentId { get; set; }

		[Display(Order=266, Name=Resources.Entities.Contracts.NavigationAccessRelation.ObjectIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ObjectId { get; set; }

		[Display(Order=267, Name=Resources.Entities.Contracts.NavigationAccessRelation.ObjectAffiliationKeyProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public long? ObjectAffiliationKey { get; set; }
		
		/// <summary>
		/// The dictionary is saved whole into one jsonb column, a PostgreSQL type, so extra fields
		/// need no migration. It is null until assigned.
		/// </summary>
		[Display(Order=300, Name=Resources.Entities.Base.ApprovalBase.ExtendedDataProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object> ExtendedData {get; set;}

		/// <summary>
		/// ExchangeName, RoutingKey, Headers, MessageType, Priority, ReplyToQueue, IsPersisted and
		/// ExpirationTime are stored as given. These classes neither validate nor act on them, and
		/// Headers is a single string.
		/// </summary>
		[Display(Order=405, Name=Resources.Entities.Base.WorkflowBase.ExchangeNameProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string ExchangeName {get; set;}

		[Display(Order=406, Name=Resources.Entities.Base.WorkflowBase.RoutingKeyProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string RoutingKey {get; set;}

		[Display(Order=407, Name=Resources.Entities.Base.WorkflowBase.HeadersProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string Headers {get; set;}

		[Display(Order=408, Name=Resources.Entities.Base.WorkflowBase.MessageTypeProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string MessageType {get; set;}

		[Display(Order=409, Name=Resources.Entities.Base.WorkflowBase.PriorityProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public int? Priority {get; set;}

		[Display(Order=410, Name=Resources.Entities.Base.WorkflowBase.ReplyToQueueProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string ReplyToQueue {get; set;}

		[Display(Order=411, Name=Resources.Entities.Base.WorkflowBase.IsPersistedProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public bool? IsPersisted {get; set;}

		/// <summary>
		/// Unlike StartDateTime, ExpirationTime is a DateTime under a timestamptz DataType, so it
		/// holds no offset, only a DateTimeKind.
		/// </summary>
		[Display(Order=412, Name=Resources.Entities.Base.WorkflowBase.ExpirationTimeProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		[DataType("timestamptz")]
		public DateTime? ExpirationTime {get; set;}

		/// <summary>
		/// AccountingKey is a nullable int with no navigation property, so here it is just a
		/// number.
		/// </summary>
		[Display(Order=414, Name=Resources.Entities.AccountingManagement.NavigationAccessRelation.AccountingKeyProp, ResourceType=typeof(Resources.Entities.AccountingManagement.NavigationAccessRelation))]
		public int? AccountingKey {get; set;}

		/// <summary>
		/// The parent correlation, correlation and tracking ids are independent Guids, and no
		/// navigation resolves them.
		/// </summary>
		[Display(Order=418, Name=Resources.Entities.Base.WorkflowBase.ParentCorrelationIdProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? ParentCorrelationId {get; set;}

		[Display(Order=419, Name=Resources.Entities.Base.WorkflowBase.CorrelationIdProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? CorrelationId {get; set;}

		[Display(Order=420, Name=Resources.Entities.Base.WorkflowBase.TrackingNumberProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? TrackingNumber {get; set;}

		/// <summary>
		/// ActionId, EventId, ActivityId and ContractId each pair with a navigation named without
		/// the Id suffix.
		/// </summary>
		[Display(Order=421, Name=Resources.Entities.StateManagement.IState.ActionProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public Guid? ActionId { get; set; }

		[Display(Order=422, Name=Resources.Entities.StateManagement.IState.EventProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public Guid? EventId { get; set; }

		[Display(Order=423, Name=Resources.Entities.StateManagement.IState.ActivityProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public Guid? ActivityId { get; set; }

		[Display(Order=424, Name=Resources.Entities.StateManagement.IState.ContractProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public Guid? ContractId { get; set; }

		/// <summary>
		/// CurrentState is a plain int that defaults to 0 and has no navigation. The two status
		/// fields that follow are Guid references resolved through navigations.
		/// </summary>
		[Display(Order=425, Name=Resources.Entities.StateManagement.IState.CurrentStateProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public int CurrentState { get; set; }

		[Display(Order=426, Name=Resources.Entities.StateManagement.IStatus.CurrentStatusIdProp, ResourceType=typeof(Resources.Entities.StateManagement.IStatus))]
		public Guid? CurrentStatusId { get; set; } 

		[Display(Order=427, Name=Resources.Entities.StateManagement.IStatus.CurrentCommStatusIdProp, ResourceType=typeof(Resources.Entities.StateManagement.IStatus))]
		public Guid? CurrentCommStatusId { get; set; } 		

		[Display(Order=436, Name=Resources.Entities.Base.ApprovalBase.CertificationProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Certification Certification {get; set;}

		[Display(Order=437, Name=Resources.Entities.Base.ApprovalBase.IsRequisiteProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public bool? IsRequisite {get; set;}
		
		/// <summary>
		/// IsApproved, ApprovedOn and the two approver ids are set independently. No code here
		/// keeps them consistent or picks an employee approver over an employer one.
		/// </summary>
		[Display(Order=438, Name=Resources.Entities.Base.ApprovalBase.IsApprovedProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public bool? IsApproved {get; set;}	

		[Display(Order=439, Name=Resources.Entities.Base.ApprovalBase.ApprovedOnProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		[DataType("timestamptz")]
		public DateTime? ApprovedOn {get; set;}

		[Display(Order=440, Name=Resources.Entities.Base.ApprovalBase.ApprovedByEmployeeIdProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Guid? ApprovedByEmployeeId {get; set;}

		[Display(Order=441, Name=Resources.Entities.Base.ApprovalBase.ApprovedByEmployerIdProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Guid? ApprovedByEmployerId {get; set;}	

		/// <summary>
		/// Version and SyncId are both Identity columns, filled by the database at insert time. The
		/// attribute does not make Version change when the row is later updated.
		/// </summary>
		[Display(Order=450, Name=Resources.Entities.Base.DataSynchronization.VersionProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version {get; set;}

		[Display(Order=451, Name=Resources.Entities.Base.DataSynchronization.SyncIdProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId {get; set;}

		/// <summary>
		/// The three sync flags are non-nullable bools and start as false.
		/// </summary>
		[Display(Order=452, Name=Resources.Entities.Base.DataSynchronization.IsBroadcastProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsBroadcast {get; set;}

		/// <summary>
		/// Timestamp is a value type with no timestamptz marking, so an unset one is
		/// DateTime.MinValue.
		/// </summary>
		[Display(Order=453, Name=Resources.Entities.Base.DataSynchronization.TimestampProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public DateTime Timestamp {get; set;}

		[Display(Order=454, Name=Resources.Entities.Base.DataSynchronization.IsDownloadProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsDownload {get; set;}

		[Display(Order=455, Name=Resources.Entities.Base.DataSynchronization.IsDeltaServeProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsDeltaServe {get; set;}

		/// <summary>
		/// Audit ids record creator and modifier as a user, an employee and an employer, each
		/// optional, and any mix of them may be set.
		/// </summary>
		[Display(Order=456, Name=Resources.Entities.UserManagement.UserBase.CreatedByUserIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? CreatedByUserId { get; set; }

		[Display(Order=457, Name=Resources.Entities.UserManagement.UserBase.ModifiedByUserIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? ModifiedByUserId { get; set; }

		[Display(Order=458, Name=Resources.Entities.UserManagement.UserBase.CreatedByEmployeeIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? CreatedByEmployeeId {get;set;}

		[Display(Order=459, Name=Resources.Entities.UserManagement.UserBase.CreatedByEmployerIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? CreatedByEmployerId {get;set;}

		[Display(Order=460, Name=Resources.Entities.UserManagement.UserBase.ModifiedByEmployeeIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? ModifiedByEmployeeId {get;set;}

		[Display(Order=461, Name=Resources.Entities.UserManagement.UserBase.ModifiedByEmployerIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? ModifiedByEmployerId {get;set;}

		/// <summary>
		/// ProfessionId has no navigation in EmploymentApplicationCommon, so on these types the
		/// profession is known only by this Guid.
		/// </summary>
		[Display(Order=462, Name=Resources.Entities.ProfessionManagement.IProfession.ProfessionProp,ResourceType=typeof(Resources.Entities.ProfessionManagement.IProfession))]
		public Guid? ProfessionId {get;set;}		
	}	
    #endregion EmploymentApplicationCommonBase
	
    ///<summary>
    ///The Core Common class of the EmploymentApplication
    ///<summary>
    #region EmploymentApplicationCommon
    public class EmploymentApplicationCommon:EmploymentApplicationCommonBase
    {	
		#region Navigation Properties
		/// <summary>
		/// Every ForeignKey here names its key property as a string, so renaming that property must
		/// be repeated in the attribute.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; } 
		
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; } 

		/// <summary>
		/// Employer, Department, Designation, LabourForce and Contact are interface-typed, so
		/// callers see only the members those interfaces declare.
		/// </summary>
		[ForeignKey("EmployerId")]
		public IEmployer Employer {get; set;}

		[ForeignKey("DepartmentId")]
		public IDepartment Department {get; set;}

		[ForeignKey("DesignationId")]
		public IDesignation Designation {get; set;}

		[ForeignKey("LabourForceId")]
		public ILabourForce LabourForce {get; set;}

		[ForeignKey("ContactId")]
		public IContact Contact {get; set;}

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		/// <summary>
		/// The three consent navigations share the IConsent type, so only their ForeignKey names
		/// distinguish them.
		/// </summary>
		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }		

		/// <summary>
		/// CurrentStatus and CurrentCommStatus turn the two status Guids into IStatus and
		/// ICommStatus records.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; } 

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }	

		/// <summary>
		/// ApprovedByEmployee uses IEmployee, the same type as the created and modified employee
		/// links, so one employee can fill several of these roles.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee {get; set;}
		
		/// <summary>
		/// ApprovedByEmployer, CreatedByEmployer and ModifiedByEmployer all use IEmployer, the same
		/// type as Employer, so one employer may appear in several of these roles at once.
		/// </summary>
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer {get; set;}

		/// <summary>
		/// Only the user audit links resolve to IUser. The employee and employer pairs below use
		/// their own interfaces.
		/// </summary>
		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }

		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }

		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee {get; set;}

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer {get; set;}

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee {get; set;}

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer {get; set;}
		#endregion Navigation Properties
    }
    #endregion EmploymentApplicationCommon
}
