/*
 * Defines the stored shape of an employer record and lighter views of it. EmployerCommonBase holds
 * scalar values only: identity and display data, three consent groups, a JSON dictionary,
 * message-routing values, state and status ids, approval data, sync counters and audit ids.
 * EmployerCommon adds navigation properties whose ForeignKey attributes name those ids as strings.
 * EmployerCommonDto adds short-Dto properties with the same names. EmployerCommonShortDto and
 * EmployerCommonModel add nothing, so they carry only what the base holds.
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
namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    ///<summary>
	///The Common Base class of the Employer.
	///<summary>
	#region EmployerCommonBase
	public abstract class EmployerCommonBase:MainSubCategoryBaseEntity,IEmployer
	{
		///<summary>
		///Gets or sets the Employer Consent of the Employer.
		///<summary>
		///<value>The Employer Consent value</value>
		[Display(Order=255, Name=Resources.Entities.EmployeeManagement.Employer.EmployerConsentProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.Employer))]
		public Guid? EmployerConsentId { get;set; }
		
		/// <summary>
		/// NotMapped keeps this constant out of the table. Every instance returns 30100, while
		/// EmploymentApplicationCommonBase returns 30118, so code reading EntityKey can tell the
		/// two kinds apart without a database read.
		/// </summary>
		[NotMapped]
		public override int EntityKey { get { return 30100;} }

		/// <summary>
		/// SubcategoryTypeId is the key behind the SubcategoryType navigation in EmployerCommon. It
		/// is a long, unlike the Guid keys used for most other references here.
		/// </summary>
		[Display(Order=453, Name=Resources.Entities.CategoryManagement.SubCategoryBase.TypeIdProp, ResourceType=typeof(Resources.Entities.CategoryManagement.SubCategoryBase))]
		public long? SubcategoryTypeId { get; set; } 

		/// <summary>
		/// Identity generation means the database assigns EmployerNo when the row is inserted. A
		/// freshly created instance holds 0 until it has been saved.
		/// </summary>
		[Display(Order=201, Name=Resources.Entities.EmployeeManagement.Employer.EmployerNoProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.Employer))]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
		public int EmployerNo { get; set; } 

		/// <summary>
		/// Nullable, so there are three states: true, false, and null for not yet recorded.
		/// </summary>
		[Display(Order=206, Name=Resources.Entities.EmployeeManagement.Employer.IsEmployerVerifiedProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.Employer))]
		public bool? IsEmployerVerified { get; set; } 

		/// <summary>
		/// MinLength(0) lets an empty string pass validation, and neither length attribute rejects
		/// null. Icon is therefore optional, and only the upper bound from MaxLength.Range256 is
		/// enforced.
		/// </summary>
		[Display(Order=207, Name=Resources.Entities.EmployeeManagement.Employer.IconProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.Employer))]
		[StringLength(MaxLength.Range256)]
		[MinLength(0)]
		public string Icon { get; set; } 

		/// <summary>
		/// Infographic is a non-nullable enum, so an instance that never sets it holds the enum's
		/// zero value rather than null.
		/// </summary>
		[Display(Order=208, Name=Resources.Entities.EmployeeManagement.Employer.InfographicProp, ResourceType=typeof(Resources.Entities.EmployeeManagement.Employer))]
		public InfographicType Infographic { get; set; } 

		/// <summary>
		/// PrivacyPolicyId is resolved through the PrivacyPolicy navigation in EmployerCommon.
		/// </summary>
		[Display(Order=250, Name=Resources.Entities.UserManagement.UserBase.PrivacyPolicyIdProp, ResourceType=typeof(Resources.Entities.UserManagement.UserBase))]
		public Guid? PrivacyPolicyId { get; set; }

		/// <summary>
		/// ProposerConsentId, ProposerId and ProposerKey form one group, and the same pattern
		/// repeats for Transaction and Object below. Only the consent id of each group has a
		/// navigation property in EmployerCommon, so the other two ids stay plain values.
		/// </summary>
		[Display(Order=255, Name=Resources.Entities.Contracts.NavigationAccessRelation.ProposerConsentIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ProposerConsentId { get; set; }

		[Display(Order=256, Name=Resources.Entities.Contracts.NavigationAccessRelation.ProposerIdProp, ResourceType=typeof(Resources.Entities.Contracts.NavigationAccessRelation))]
		public Guid? ProposerId { get; set; }

		/// <summary>
		/// Each group's key is a long while its ids are Guids, so the group refers to its subject
		/// both by a Guid id and by a separate numeric key.
		/// </summary>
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
		/// Column(TypeName = "jsonb") stores the whole dictionary in a single PostgreSQL jsonb
		/// column, so entries can be added or removed without a schema change. The property has no
		/// initializer and is null until assigned.
		/// </summary>
		[Display(Order=300, Name=Resources.Entities.Base.ApprovalBase.ExtendedDataProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object> ExtendedData {get; set;}

		/// <summary>
		/// ExchangeName through ExpirationTime are held as plain columns, and nothing in these
		/// classes reads them or sends anything. Headers is one string rather than a collection, so
		/// any structure inside it is up to the code that writes it.
		/// </summary>
		[Display(Order=405, Name=Resources.Entities.Base.WorkflowBase.ExchangeNameProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string ExchangeName {get; set;}

		[Display(Order=406, Name=Resources.Entities.Base.WorkflowBase.RoutingKeyProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string RoutingKey {get; set;}

		[Display(Order=407, Name=Resources.Entities.Base.WorkflowBase.HeadersProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string Headers {get; set;}

		[Display(Order=408, Name=Resources.Entities.Base.WorkflowBase.MessageTypeProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string MessageType {get; set;}

		/// <summary>
		/// Priority is nullable, so null means no priority was given, which is distinct from 0.
		/// </summary>
		[Display(Order=409, Name=Resources.Entities.Base.WorkflowBase.PriorityProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public int? Priority {get; set;}

		[Display(Order=410, Name=Resources.Entities.Base.WorkflowBase.ReplyToQueueProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public string ReplyToQueue {get; set;}

		[Display(Order=411, Name=Resources.Entities.Base.WorkflowBase.IsPersistedProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public bool? IsPersisted {get; set;}

		/// <summary>
		/// The timestamptz DataType names PostgreSQL's time-zone-aware timestamp, but the property
		/// is a DateTime. The value holds no offset of its own, only a DateTimeKind.
		/// </summary>
		[Display(Order=412, Name=Resources.Entities.Base.WorkflowBase.ExpirationTimeProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		[DataType("timestamptz")]
		public DateTime? ExpirationTime {get; set;}

		/// <summary>
		/// AccountingKey is a nullable int with no navigation property, so here it is a bare
		/// number.
		/// </summary>
		[Display(Order=414, Name=Resources.Entities.AccountingManagement.NavigationAccessRelation.AccountingKeyProp, ResourceType=typeof(Resources.Entities.AccountingManagement.NavigationAccessRelation))]
		public int? AccountingKey {get; set;}

		/// <summary>
		/// ParentCorrelationId, CorrelationId and TrackingNumber are independent nullable Guids,
		/// and no navigation resolves any of them.
		/// </summary>
		[Display(Order=418, Name=Resources.Entities.Base.WorkflowBase.ParentCorrelationIdProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? ParentCorrelationId {get; set;}

		[Display(Order=419, Name=Resources.Entities.Base.WorkflowBase.CorrelationIdProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? CorrelationId {get; set;}

		[Display(Order=420, Name=Resources.Entities.Base.WorkflowBase.TrackingNumberProp, ResourceType=typeof(Resources.Entities.Base.WorkflowBase))]
		public Guid? TrackingNumber {get; set;}

		/// <summary>
		/// ActionId, EventId, ActivityId and ContractId each back the navigation in EmployerCommon
		/// that has the same name without the Id suffix.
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
		/// CurrentState is a non-nullable int with no navigation, so it defaults to 0. The status
		/// and comm-status fields below are instead Guid references to records.
		/// </summary>
		[Display(Order=425, Name=Resources.Entities.StateManagement.IState.CurrentStateProp, ResourceType=typeof(Resources.Entities.StateManagement.IState))]
		public int CurrentState { get; set; }

		[Display(Order=426, Name=Resources.Entities.StateManagement.IStatus.CurrentStatusIdProp, ResourceType=typeof(Resources.Entities.StateManagement.IStatus))]
		public Guid? CurrentStatusId { get; set; } 

		[Display(Order=427, Name=Resources.Entities.StateManagement.IStatus.CurrentCommStatusIdProp, ResourceType=typeof(Resources.Entities.StateManagement.IStatus))]
		public Guid? CurrentCommStatusId { get; set; } 		

		/// <summary>
		/// Certification is not nullable, so every instance carries a Certification value whether
		/// or not one was assigned.
		/// </summary>
		[Display(Order=436, Name=Resources.Entities.Base.ApprovalBase.CertificationProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Certification Certification {get; set;}

		[Display(Order=437, Name=Resources.Entities.Base.ApprovalBase.IsRequisiteProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public bool? IsRequisite {get; set;}
		
		[Display(Order=438, Name=Resources.Entities.Base.ApprovalBase.IsApprovedProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public bool? IsApproved {get; set;}	

		[Display(Order=439, Name=Resources.Entities.Base.ApprovalBase.ApprovedOnProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		[DataType("timestamptz")]
		public DateTime? ApprovedOn {get; set;}

		/// <summary>
		/// ApprovedOn, ApprovedByEmployeeId and ApprovedByEmployerId are independent nullable
		/// values. Nothing here ties them to IsApproved being true or requires exactly one kind of
		/// approver.
		/// </summary>
		[Display(Order=440, Name=Resources.Entities.Base.ApprovalBase.ApprovedByEmployeeIdProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Guid? ApprovedByEmployeeId {get; set;}

		[Display(Order=441, Name=Resources.Entities.Base.ApprovalBase.ApprovedByEmployerIdProp, ResourceType=typeof(Resources.Entities.Base.ApprovalBase))]
		public Guid? ApprovedByEmployerId {get; set;}	

		/// <summary>
		/// Version is generated by the database on insert only. The Identity option does not make
		/// it change on later updates, so this attribute alone does not increase it when a row is
		/// edited.
		/// </summary>
		[Display(Order=450, Name=Resources.Entities.Base.DataSynchronization.VersionProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version {get; set;}

		/// <summary>
		/// SyncId is likewise assigned by the database when the row is inserted.
		/// </summary>
		[Display(Order=451, Name=Resources.Entities.Base.DataSynchronization.SyncIdProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId {get; set;}

		/// <summary>
		/// IsBroadcast, IsDownload and IsDeltaServe are plain bools, so an unset flag reads as
		/// false rather than unknown.
		/// </summary>
		[Display(Order=452, Name=Resources.Entities.Base.DataSynchronization.IsBroadcastProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsBroadcast {get; set;}

		/// <summary>
		/// Timestamp is non-nullable and has no timestamptz marking, unlike the other date members
		/// here. An instance that never sets it holds DateTime.MinValue.
		/// </summary>
		[Display(Order=453, Name=Resources.Entities.Base.DataSynchronization.TimestampProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public DateTime Timestamp {get; set;}

		[Display(Order=454, Name=Resources.Entities.Base.DataSynchronization.IsDownloadProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsDownload {get; set;}

		[Display(Order=455, Name=Resources.Entities.Base.DataSynchronization.IsDeltaServeProp, ResourceType=typeof(Resources.Entities.Base.DataSynchronization))]
		public bool IsDeltaServe {get; set;}

		/// <summary>
		/// Creation and modification are each recorded three ways, by user, employee and employer
		/// id. All six ids are nullable and independent of one another.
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
	}	
    #endregion EmployerCommonBase
	
    ///<summary>
    ///The Core Common class of the Employer
    ///<summary>
    #region EmployerCommon
    public class EmployerCommon:EmployerCommonBase
    {	
		#region Navigation Properties
		/// <summary>
		/// Each ForeignKey names its key property as a string, so renaming that property means
		/// changing the string here as well.
		/// </summary>
		[ForeignKey("EmployerConsentId")]
		public IConsent EmployerConsent { get; set; }
		
		/// <summary>
		/// SubcategoryType and SubCategory both point to SubCategoryCore, through SubcategoryTypeId
		/// and SubcategoryId respectively. The explicit attributes keep the two relationships
		/// apart.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; } 
		
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; } 

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		/// <summary>
		/// The three consent navigations all target IConsent, so only their ForeignKey names
		/// separate them.
		/// </summary>
		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		/// <summary>
		/// Navigations are typed as interfaces such as IAction rather than concrete classes, so
		/// through them callers see only what those interfaces declare.
		/// </summary>
		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }		

		/// <summary>
		/// CurrentStatus and CurrentCommStatus resolve CurrentStatusId and CurrentCommStatusId to
		/// IStatus and ICommStatus records.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; } 

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }	

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee {get; set;}
		
		/// <summary>
		/// ApprovedByEmployer, CreatedByEmployer and ModifiedByEmployer are typed IEmployer, the
		/// interface EmployerCommonBase itself implements. An employer record can therefore refer
		/// to another employer record or to itself.
		/// </summary>
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer {get; set;}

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
    #endregion EmployerCommon
    ///<summary>
    ///The Core Common Dto of the Employer
    ///<summary>
    #region EmployerCommonDto
    public class EmployerCommonDto:EmployerCommonBase
    {	
		/// <summary>
		/// Each property here has the same name as a navigation in EmployerCommon, twenty-one in
		/// all, but is typed as a short Dto. The Dto therefore carries a summary of each related
		/// record rather than the full entity.
		/// </summary>
		public ConsentCommonShortDto EmployerConsent { get; set; }
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }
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
		public EmployeeCommonShortDto ApprovedByEmployee {get; set;}
		/// <summary>
		/// The employer references use EmployerCommonShortDto, which adds no reference properties
		/// of its own to EmployerCommonBase. A nested employer brings its scalar ids but not its
		/// own related records.
		/// </summary>
		public EmployerCommonShortDto ApprovedByEmployer {get; set;}
		public UserCommonShortDto CreatedByUser { get; set; }
		public UserCommonShortDto ModifiedByUser { get; set; }
		public EmployeeCommonShortDto CreatedByEmployee {get; set;}
		public EmployerCommonShortDto CreatedByEmployer {get; set;}
		public EmployeeCommonShortDto ModifiedByEmployee {get; set;}
		public EmployerCommonShortDto ModifiedByEmployer {get; set;}
    }
    #endregion EmployerCommonDto
    
    ///<summary>
    ///The Core Common Short Dto of the Employer
    ///<summary>
    #region EmployerCommonShortDto
    public class EmployerCommonShortDto:EmployerCommonBase
    {
    }
    #endregion EmployerCommonShortDto
    //<Summary>
    //The EmployerCommonModel Class
    //</Summary>
    #region EmployerCommonModel
	public class EmployerCommonModel:EmployerCommonBase
    {	
    }
    #endregion EmployerCommonModel
}
