/*
 * Defines the stored shape of a sport contest in two layers. SportContestCommonBase holds the
 * scalar columns: numbering, schedule and time-zone fields, PostgreSQL point and jsonb data,
 * message-routing settings, state, approval, synchronisation and audit ids. SportContestCommon
 * adds navigation properties, each bound by a ForeignKey attribute to one of those id columns, so
 * the key and the related object describe the same link. The DTO, short DTO and model types derive
 * from the same base, so a column added there appears in all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.AgroManagement;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement;

public abstract class SportContestCommonBase : MainSubCategoryBaseEntity, ISportContest
{
    //EntityNumbr
    public override int EntityKey { get { return 20203; } }

    public long? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// Marked as generated by the database on insert; leave it at zero when adding a row so the
    /// database supplies the number.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SportContestNo { get; set; }

    public Guid? SportId { get; set; }
    
    public string Message { get; set; }
    public int? MessageLingoKey { get; set; }
    
    //For Example In SportContestRegistration, This Should Be After Some Hours
    [DataType("timestamptz")]
    public DateTime? RegistrationDeadLine { get; set; }
    public int? NumberOfParticipants { get; set; }
    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are long keys, unlike the Guid keys around them. SportContestCommon
    /// resolves each to an ILinkingKey through its own ForeignKey.
    /// </summary>
    public long? LinkInId { get; set; }
    
    

    public long? LinkOutId { get; set; }
    
    

    public Guid? CountryId { get; set; }

    public Guid? SeasonId { get; set; }
    
    
    public bool? IsMultiContest { get; set; }
    public bool? IsRemoteContest { get; set; }

    public string Icon { get; set; }
    /// <summary>
    /// Infographic is a non-nullable enum, so a row where it was never set stores the enum's zero
    /// member.
    /// </summary>
    public InfographicType Infographic { get; set; }
    
    /// <summary>
    /// Consent data comes in three triples (proposer, transaction, object), each a consent id, a
    /// Guid id and a long key. Only the three consent ids get navigation properties in
    /// SportContestCommon; the other ids and keys are plain values with no foreign key.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    
    //Typically User
    public Guid? ProposerConsentId { get; set; }
    //Typically OrganizationBranch
    public Guid? ProposerId { get; set; }
    //Typically OrganizationContactAddress
    public long? ProposerKey { get; set; }
    
    public Guid? TransactionConsentId { get; set; }
    //Typically StoreCart
    public Guid? TransactionId { get; set; }
    //Typically StoreCartItem
    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }
    //Typically StoreItem
    public Guid? ObjectId { get; set; }
    //SportEvent,SportResult
    public long? ObjectAffiliationKey { get; set; }
    
    
    /// <summary>
    /// Route maps to a PostgreSQL jsonb column, so a non-null string must be valid JSON or the
    /// database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is an NpgsqlLSeg, a segment between two points rather than a number; any length has
    /// to be computed from its endpoints.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }


    /// <summary>
    /// Start and end are held twice, as DateTimeOffset values here and as StartUtc/EndUtc with a
    /// TimeZoneId below. Nothing in this class derives one pair from the other, so code that writes
    /// one pair must set the other itself.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    //ITimeDuration
    public TimeSpan? TimeDuration { get; set; }
   
    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }



    
    public string TimeZoneId {get;set;}
    public bool IsAllDayEvent {get;set;}
    public DateTimeOffset? StartUtc {get;set;}
    public DateTimeOffset? EndUtc {get;set;}
    #region Diagnose/Consultation
    
    
    /// <summary>
    /// ExtendedData is a free-form dictionary stored as jsonb; any key is accepted, and values must
    /// be serialisable to JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    
    
    #region MassTransit
    /// <summary>
    /// Message-routing settings (exchange, routing key, headers, priority, reply queue, expiry) are
    /// stored values only; this class sends nothing.
    /// </summary>
    public string ExchangeName {get;set;}
    public string RoutingKey {get;set;}
    public string Headers {get;set;}
    public string MessageType {get;set;}
    public int? Priority {get;set;}
    public string ReplyToQueue {get;set;}
    public bool? IsPersisted {get;set;}
    [DataType("timestamptz")]
    public DateTime? ExpirationTime {get;set;}

    public int? AccountingKey { get; set; }
    #endregion
    #endregion
    
    //ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    //ITrack
    public Guid? TrackingNumber { get; set; }
    //IStateFul:[Status]
    public Guid? ActionId { get; set; }
    
    
    public Guid? EventId { get; set; }
    
    public Guid? ActivityId { get; set; }
    
    
    public Guid? ContractId { get; set; }
  
    

    /// <summary>
    /// CurrentState is a non-nullable int, so a new row holds 0 unless code sets it;
    /// CurrentStatusId and CurrentCommStatusId are separate nullable keys.
    /// </summary>
    public int CurrentState { get; set; }
    
   
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }



    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    //IApprobationBase
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    
    public Guid? ApprovedByEmployerId { get; set; }

    
    
    #region "Melvolin-Services DataSynchronization"
    /// <summary>
    /// Version and SyncId are marked database-generated on insert like SportContestNo; leave them
    /// at zero when adding a row.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a non-nullable DateTime, so if never set it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion


    #region "User/Employee[Tracking:CreatedBy]"
    /// <summary>
    /// Creator and modifier are each recorded three ways, as user, employee and employer ids. All
    /// are optional and independent of each other.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    
    public Guid? CreatedByEmployerId { get; set; }
    
    public Guid? ModifiedByEmployeeId { get; set; }
    
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}




/// <summary>
/// Adds one navigation per key column of the base, each bound by a ForeignKey attribute naming that
/// column. The navigations are typed by interface rather than by concrete entity.
/// </summary>
public class SportContestCommon : SportContestCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public  SubCategoryCore SubcategoryType { get; set; }
    
    
    /// <summary>
    /// This navigation uses SubcategoryId, a different key from the SubcategoryTypeId behind
    /// SubcategoryType, although both point at SubCategoryCore.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public  SubCategoryCore SubCategory { get; set; }

    [ForeignKey("SportId")]
    public  ISport Sport { get; set; }

    [ForeignKey("LinkInId")]
    public  ILinkingKey LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public  ILinkingKey LinkOut { get; set; }

    [ForeignKey("CountryId")]
    public  ICountry Country { get; set; }

    [ForeignKey("SeasonId")]
    public  ISeason Season { get; set; }
    

    [ForeignKey("PrivacyPolicyId")]
    public  IPrivacyPolicy PrivacyPolicy { get; set; }
    
    //Typically User
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    
    [ForeignKey("TransactionConsentId")]
    public  IConsent TransactionConsent { get; set; }
    
    [ForeignKey("ObjectConsentId")]
    public  IConsent ObjectConsent { get; set; }
    
    //IStateFul:[Status]
    [ForeignKey("ActionId")]
    public  IAction Action { get; set; }
    
    [ForeignKey("EventId")]
    public  IEvent Event { get; set; }
    
    [ForeignKey("ActivityId")]
    public  IActivity Activity { get; set; }
    
    [ForeignKey("ContractId")]
    public  IContract Contract { get; set; }
    
    [ForeignKey("CurrentStatusId")]
    public  IStatus CurrentStatus { get; set; }


    [ForeignKey("CurrentCommStatusId")]
    public  ICommStatus CurrentCommStatus { get; set; }
    //IApprobationBase
    [ForeignKey("ApprovedByEmployeeId")]
    public  IEmployee ApprovedByEmployee { get; set; }
    
    [ForeignKey("ApprovedByEmployerId")]
    public  IEmployer ApprovedByEmployer { get; set; }
    
    #region "User/Employee[Tracking:CreatedBy]"
    [ForeignKey("CreatedByUserId")]
    public  IUser CreatedByUser { get; set; }
    
    [ForeignKey("ModifiedByUserId")]
    public  IUser ModifiedByUser { get; set; }
    
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
    #endregion
}
