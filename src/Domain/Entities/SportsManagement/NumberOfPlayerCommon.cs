/*
 * Declares a persisted record, the entity that links it to related records, and the flat shapes it
 * is copied into. NumberOfPlayerCommonBase holds every scalar column and foreign-key id.
 * NumberOfPlayerCommon adds navigation properties, each bound to one of those ids by a
 * [ForeignKey] attribute. NumberOfPlayerCommonDto inherits the same scalars and replaces each
 * navigation with a short DTO of the related record. No method runs here: all state is plain
 * get/set properties with no validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.SportsManagement;


public abstract class
    NumberOfPlayerCommonBase : MainSubCategoryBaseEntity, INumberOfPlayer
{
    /// <summary>
    /// Read-only and constant, so every instance returns the same value. The competition record in
    /// this namespace returns a different one, so the value tells record types apart, not rows.
    /// </summary>
    public override int EntityKey => 20231;

    /// <summary>
    /// These two optional links use different key types: SubcategoryTypeId is a long and
    /// LevelOfPlayId is a Guid. Null means there is no link; the entity's SubcategoryType and
    /// LevelOfPlay navigations resolve through them.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? LevelOfPlayId { get; set; }


    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Both counts default to 0. Nothing here checks that MinAttendees stays at or below
    /// MaxAttendees, so callers that set them own any range rule.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }

    public Guid? PrivacyPolicyId { get; set; } // Foreign key
    public Guid? ProposerConsentId { get; set; } // Foreign key

    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in the entity, unlike the consent
    /// ids beside them, so they are stored as bare values, each next to a long? key of its own.
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; } // Foreign key
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; } // Foreign key
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    #region ITime

    /// <summary>
    /// DataTypeAttribute only carries a custom data-type name as metadata, whereas ExtendedData
    /// sets its column type through Column(TypeName).
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// The offset-bearing start and end, TimeZoneId and the UTC copies are independent setters.
    /// Nothing here derives StartUtc from StartDateTime or checks EndDateTime against
    /// StartDateTime, so callers must keep them in step.
    /// </summary>
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    #endregion

    #region FlexData

    /// <summary>
    /// Holds free-form key/value data as a single PostgreSQL jsonb document instead of as separate
    /// columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion

    #region ITransitRoute

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is one string, not a collection, so the caller must serialize any structured set of
    /// headers into it.
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// ExpirationTime is a DateTime, unlike the DateTimeOffset times above, so it carries a Kind
    /// but no offset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    #endregion

    #region ICorrelation

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion

    #region ITrack

    public Guid? TrackingNumber { get; set; }

    #endregion

    #region IMassTransitRoute

    public Guid? ActionId { get; set; } // Foreign key
    public Guid? EventId { get; set; } // Foreign key
    public Guid? ActivityId { get; set; } // Foreign key
    public Guid? ContractId { get; set; } // Foreign key
    #endregion

    #region IStateFul

    /// <summary>
    /// CurrentState is a plain int that defaults to 0 and is separate from the CurrentStatusId and
    /// CurrentCommStatusId links. Nothing here keeps the number and the linked statuses consistent.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region IApprobationBase

    /// <summary>
    /// Certification is a non-nullable enum and starts at its zero value. IsRequisite and
    /// IsApproved are nullable, so an unset approval reads as null, not false.
    /// </summary>
    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }


    public Guid? ApprovedByEmployeeId { get; set; } // Foreign key
    public Guid? ApprovedByEmployerId { get; set; } // Foreign key

    #endregion

    #region IVersion

    /// <summary>
    /// Marked Identity, like SyncId below, so the database generates both values when a row is
    /// inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #endregion

    #region IDataSynchronization

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a non-nullable DateTime, so an unset instance holds DateTime.MinValue rather
    /// than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region IUserBase

    public Guid? CreatedByUserId { get; set; } // Foreign key
    public Guid? ModifiedByUserId { get; set; } // Foreign key

    #endregion

    #region IEmployeeBase

    public Guid? CreatedByEmployeeId { get; set; } // Foreign key
    public Guid? CreatedByEmployerId { get; set; } // Foreign key
    public Guid? ModifiedByEmployeeId { get; set; } // Foreign key
    public Guid? ModifiedByEmployerId { get; set; } // Foreign key

    #endregion
}

/// <summary>
/// The persisted entity. It adds a navigation for each foreign-key id in the base, paired by name
/// through [ForeignKey], and implements the subcategory interface over SubCategoryCore keyed by
/// Guid.
/// </summary>
public class NumberOfPlayerCommon : NumberOfPlayerCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so the attribute on each is
    /// what separates them: one uses SubcategoryTypeId from the base, the other a property named
    /// SubcategoryId.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }


    [ForeignKey("LevelOfPlayId")]
    public ILevelOfPlay? LevelOfPlay { get; set; }
  
    #region ITime

    #endregion

    #region FlexData

    #endregion

    #region IProposerAffiliation

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    /// <summary>
    /// Three navigations target IConsent. Their distinct ForeignKey names keep ProposerConsent,
    /// TransactionConsent and ObjectConsent on separate columns rather than in one shared
    /// relationship.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    #endregion

    #region ITransactionAffiliation

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    #endregion

    #region IObjectAffiliation

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #endregion

    #region ICorrelation

    #endregion

    #region ITrack

    #endregion

    #region IMassTransitRoute

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }


    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }


    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }


    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    #endregion

    #region ITransitRoute

    #endregion

    #region IStateFul

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion

    #region ApprobationBase

    /// <summary>
    /// The approver, creator and modifier pairs each come from two separate nullable ids, so a
    /// record can name an employee, an employer, both or neither.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion

    #region IVersion

    #endregion

    #region IDataSynchronization

    #endregion

    #region IUserBase

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    #endregion

    #region IEmployeeBase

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
/// Data Transfer Object (DTO) for ... Common
/// </summary>
public class NumberOfPlayerCommonDto : NumberOfPlayerCommonBase
{
    #region ITime

    #endregion

    #region FlexData

    #endregion

    #region IMainSubCategoryBaseEntity

    /// <summary>
    /// Each property here has the same name as an entity navigation but holds a short DTO. The
    /// transfer shape therefore carries all base scalars plus summaries of related records, not the
    /// related entities themselves.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
    #endregion


    public LevelOfPlayCommonShortDto? LevelOfPlay { get; set; }

    #region IProposerAffiliation

    public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }


    #endregion

    #region ITransactionAffiliation

    public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }


    #endregion

    #region IObjectAffiliation

    public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion

    #region ICorrelation

    #endregion

    #region ITrack

    #endregion

    #region IMassTransitRoute

    public StateManagement.ActionCommonShortDto? Action { get; set; }
    public StateManagement.EventCommonShortDto? Event { get; set; }
    public StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    #endregion

    #region ITransitRoute

    #endregion

    #region IStateFul

    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion

    #region Approbation

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion

    #region IVersion

    #endregion

    #region IDataSynchronization

    #endregion

    #region IUserBase

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    #endregion

    #region IEmployeeBase

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}

/// <summary>
/// Adds nothing to the base, so it carries only scalar columns and foreign-key ids, with no related
/// records; NumberOfPlayerCommonModel below has the same shape.
/// </summary>
public class NumberOfPlayerCommonShortDto : NumberOfPlayerCommonBase
{

}

public class NumberOfPlayerCommonModel : NumberOfPlayerCommonBase
{

}
