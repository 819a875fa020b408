/*
 * Holds every scalar column of a reservation, shared by the entity ReservationCommon and by the
 * DTO, model and short-DTO classes that derive from it. The class is pure state and nothing here
 * validates, derives or synchronises fields. Pairs such as StartDateTime and StartUtc, or
 * MinAttendees and MaxAttendees, stay consistent only if callers set both. Some values are filled
 * when an instance is built (Timestamp and the initializers), and some by the database on insert
 * (ReservationNo, Version, SyncId).
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.DiaryManagement;

public abstract class ReservationCommonBase : MainSubCategoryBaseEntity, IReservation
{
    /// <summary>
    /// Identifies this type through the EntityTypeKey enum cast to int. ReservationDetailCommonBase
    /// uses EntityTypeKey.ReservationDetail instead.
    /// </summary>
    public override int EntityKey => (int)EntityTypeKey.Reservation;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Marked as identity, so the database assigns the number on insert. A new instance holds 0
    /// until it is saved.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ReservationNo { get; set; }

    public Guid? CountryId { get; set; }

    #region SellerInfo

    public Guid? SellerId { get; set; }
    #endregion


    public Guid? ReservationPartyConsentId { get; set; }

    public Guid? ReservationPartyId { get; set; }


    public int MaxAttendees { get; set; } = 0;
    public int MinAttendees { get; set; } = 0;

    #region Info
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.None;
    #endregion


    #region PrivacyPolicy

    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region ProposerAffiliation

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }


    #endregion

    #region TransactionAffiliation

    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }


    #endregion

    #region ObjectAffiliation

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }
    #endregion

    #region TimeDuration

    /// <summary>
    /// StartDateTime and EndDateTime keep their offset. StartUtc and EndUtc below are separate
    /// columns and are not computed from them here.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// TimeDuration, NumberOfSlots and NumberOfShifts are independent values, and none is derived
    /// from the start and end times in this class.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    #endregion

    #region TimeRoute
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }
    #endregion

    #region FlexDataRoute
    /// <summary>
    /// Stored as one jsonb column, so keys added here need no new columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region TransitRoute
    /// <summary>
    /// Message routing fields kept on the row. This class only stores them and sends nothing.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    #endregion

    #region Correlation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region States
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// An int state kept next to the CurrentStatusId link. Nothing here keeps the two in step.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Procurement

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    #endregion

    #region Appointment
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region SyncInfo
    /// <summary>
    /// Version and SyncId are marked database-generated. The initializer 1 is only what a new,
    /// unsaved instance holds.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }=1;
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }=1;
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Read from the UTC clock when the instance is constructed, not when it is saved.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion

    #region SecurityInfo
    /// <summary>
    /// These default to Guid.Empty rather than null, so testing only for null cannot tell an unset
    /// audit id from a set one.
    /// </summary>
    public Guid? CreatedByUserId { get; set; } = Guid.Empty;
    public Guid? ModifiedByUserId { get; set; } = Guid.Empty;

    public Guid? CreatedByEmployeeId { get; set; } = Guid.Empty;
    public Guid? CreatedByEmployerId { get; set; } = Guid.Empty;
    public Guid? ModifiedByEmployeeId { get; set; } = Guid.Empty;
    public Guid? ModifiedByEmployerId { get; set; } = Guid.Empty;
    #endregion

}
