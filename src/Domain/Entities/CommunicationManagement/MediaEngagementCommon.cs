/*
 * Defines the shared columns of a media engagement record and four classes built on them.
 * MediaEngagementCommonBase holds plain values and id properties: subject, dispatcher, proposer,
 * transaction and object references, message-routing fields, correlation ids, approval and audit
 * ids, and sync counters. MediaEngagementCommon adds navigation properties, each bound by a
 * ForeignKey attribute to one of those id properties. MediaEngagementCommonDto keeps the same
 * navigation names but types them as short DTOs. The short DTO and model classes add nothing, so
 * they expose only the base properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement;
/// <summary>
/// Abstract, so it is used through subclasses such as the four below, which all inherit these
/// members and the EntityKey override unchanged.
/// </summary>
public abstract class MediaEngagementCommonBase : MainSubCategoryBaseEntity, IMediaEngagement
   {
    /// <summary>
    /// The same fixed value for every instance and every subclass below; nothing here computes it.
    /// </summary>
    public override int EntityKey => 90113;

    /// <summary>
    /// MediaEngagementCommon's SubcategoryType navigation is keyed on this id.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    
    public Guid? SubjectMatterConsentId { get; set; }
    public Guid? SubjectMatterId { get; set; }
    
    public string? SubjectMatterName { get; set; }
    
    public Guid? DispatcherConsentId { get; set; }
    public Guid? DispatcherId { get; set; }
    
    /// <summary>
    /// The attribute applies to PostDate, the next member, despite the blank lines; EngagementDate
    /// below carries no such marker.
    /// </summary>
    [DataType("timestamptz")]

    
    public DateTime? PostDate { get; set; }
    public DateTime? EngagementDate { get; set; }
    public int? EngagementCount { get; set; }
    public int? Impression { get; set; }
    public string? Icon { get; set; }

    /// <summary>
    /// A non-nullable enum, so an unset record holds the enum's zero value rather than null.
    /// </summary>
    public InfographicType Infographic { get; set; }

    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }



    
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a single jsonb column, so the dictionary's keys and values are saved as one JSON
    /// document rather than as separate columns.
    /// </summary>
    [Column(TypeName="jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is one string, not a collection, so any structure inside it is up to the code that
    /// writes and reads it.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }

    
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, so an unset record holds 0; it is separate from CurrentStatusId, which refers
    /// to a status row.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    
    
    /// <summary>
    /// Marked as generated by the database on insert, so a value set in code before saving is not
    /// what gets stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    
    /// <summary>
    /// Generated by the database on insert, like Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These flags are non-nullable, so each defaults to false, and Timestamp to DateTime.MinValue,
    /// when not set.
    /// </summary>
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
   }


public class MediaEngagementCommon : MediaEngagementCommonBase
   {
       /// <summary>
       /// Links this navigation to SubcategoryTypeId.
       /// </summary>
       [ForeignKey("SubcategoryTypeId")]
       public SubCategoryCore? SubcategoryType { get; set; } 

       /// <summary>
       /// Uses SubcategoryId rather than SubcategoryTypeId, so this is a second, separate
       /// relationship to SubCategoryCore.
       /// </summary>
       [ForeignKey("SubcategoryId")]
       public SubCategoryCore? SubCategory { get; set; } 


       [ForeignKey("SubjectMatterConsentId")]
       public  IConsent? SubjectMatterConsent { get; set; }

       /// <summary>
       /// The navigation name differs from its key name, so this attribute is what ties
       /// EmailDispatcherConsent to DispatcherConsentId.
       /// </summary>
       [ForeignKey("DispatcherConsentId")]
       public  IConsent? EmailDispatcherConsent { get; set; }
        
       [ForeignKey("ProposerConsentId")]
       public  IConsent? ProposerConsent { get; set; }




       [ForeignKey("TransactionConsentId")]
       public  IConsent? TransactionConsent { get; set; }



       [ForeignKey("ObjectConsentId")]
       public  IConsent? ObjectConsent { get; set; }



       [ForeignKey("ActionId")]
       public  IAction? Action { get; set; }

       [ForeignKey("EventId")]
       public  IEvent? Event { get; set; }

       [ForeignKey("ActivityId")]
       public  IActivity? Activity { get; set; }


       [ForeignKey("ContractId")]
       public  IContract? Contract { get; set; }


       [ForeignKey("CurrentStatusId")]
       public IStatus? CurrentStatus { get; set; }


       [ForeignKey("CurrentCommStatusId")]
       public ICommStatus? CurrentCommStatus { get; set; }

       [ForeignKey("ApprovedByEmployeeId")]
       public  IEmployee? ApprovedByEmployee { get; set; }

       [ForeignKey("ApprovedByEmployerId")]
       public  IEmployer? ApprovedByEmployer { get; set; }



       [ForeignKey("CreatedByUserId")]
       public IUser? CreatedByUser { get; set; }

       [ForeignKey("ModifiedByUserId")]
       public IUser? ModifiedByUser { get; set; }



       [ForeignKey("CreatedByEmployeeId")]
       public  IEmployee? CreatedByEmployee { get; set; }

       [ForeignKey("CreatedByEmployerId")]
       public  IEmployer? CreatedByEmployer { get; set; }

       [ForeignKey("ModifiedByEmployeeId")]
       public  IEmployee? ModifiedByEmployee { get; set; }

       [ForeignKey("ModifiedByEmployerId")]
       public  IEmployer? ModifiedByEmployer { get; set; }

   }

/// <summary>
/// Each navigation name from MediaEngagementCommon appears here with the same name, typed as a
/// short DTO instead of an entity interface, while the inherited id properties stay alongside them.
/// </summary>
public class MediaEngagementCommonDto : MediaEngagementCommonBase
   {
       public SubCategoryCoreShortDto? SubcategoryType { get; set; } 
        public SubCategoryCoreShortDto? SubCategory { get; set; } 


        public ConsentCommonShortDto? SubjectMatterConsent { get; set; }
        public ConsentCommonShortDto? EmailDispatcherConsent { get; set; }


        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public  EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public  EmployerCommonShortDto? ModifiedByEmployer { get; set; }
       
   }


   /// <summary>
   /// Adds nothing to the base, so it carries only the inherited ids and values and no related
   /// objects.
   /// </summary>
   public class MediaEngagementCommonShortDto : MediaEngagementCommonBase
   {
       
   }

   /// <summary>
   /// Like the short DTO, an empty subclass holding just the base properties.
   /// </summary>
   public class MediaEngagementCommonModel : MediaEngagementCommonBase
   {

   }
