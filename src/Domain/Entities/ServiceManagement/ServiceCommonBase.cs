using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ServiceManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ServiceManagement;

/// <summary>
/// Shared column set for a service record, inherited by the entity, its transfer shapes and its
/// model so that all of them keep the same scalar fields. Navigation properties live only in the
/// derived types.
/// </summary>
public abstract class ServiceCommonBase :
    MainSubCategoryBaseEntity, IService,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
    ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Fixed key that tells this entity type apart from others sharing the base; the detail record
    /// uses 19501, so the two values must stay distinct.
    /// </summary>
    public override int EntityKey => 19500;


    /// <summary>
    /// Nullable, so a service may have no subcategory type; ServiceCommon binds its SubcategoryType
    /// navigation to this key.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }



    /*== Core == */

    #region Core

    /// <summary> شماره سرویس </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public Int32 ServiceNo { get; set; }


    /// <summary> سقف تعداد شرکت کننده </summary>
    public int MaxAttendees { get; set; }

    /// <summary> حداقل تعداد شرکت کننده </summary>
    public int MinAttendees { get; set; }

    /// <summary> شکل بصری سرویس </summary>
    public string Icon { get; set; }

    /// <summary> نوع اینفوگرافیک - برای تصویرسازی گراف‌ها و داده‌ها </summary>
    public InfographicType Infographic { get; set; }

    #endregion




    /*== Granting Accountability == */

    #region Granting Accountability   سازماندهی کردن

    /// <summary> حریم خصوصی  </summary>
    public Guid? PrivacyPolicyId { get; set; }


    /// <summary> مسئولیت انجام وظیفه - ثبت رضایت کسی که مسئولیت انجام وظیفه را بر عهده می‌گیرد </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary> (Optional) مسئولیت انجام وظیفه - شناسه </summary>
    public Guid? ProposerId { get; set; }

    /// <summary> (Optional) مسئولیت انجام وظیفه - کلید اصلی </summary>
    public long? ProposerKey { get; set; }



    /// <summary> تعهد تبادل - ثبت رضایت طرفین حاضر در تبادل </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary> (Optional) تعهد تبادل - شناسه </summary>
    public Guid? TransactionId { get; set; }

    /// <summary> (Optional) تعهد تبادل - کلید اصلی </summary>
    public long? TransactionKey { get; set; }



    /// <summary> تعهد اشیاء - ثبت رضایت دارایی </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary> (Optional) تعهد اشیاء - شناسه </summary>
    public Guid? ObjectId { get; set; }

    /// <summary> (Optional) تعهد اشیاء - کلید اصلی </summary>
    public long? ObjectAffiliationKey { get; set; }

    #endregion




    /*== Time == */

    #region Time

    /// <summary> تاریخ و زمان آغاز_رویداد </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }


    /// <summary> تاریخ و زمان پایان_رویداد </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }



    /// <summary> TimeSpan of Task </summary>
    public TimeSpan? TimeDuration { get; set; }

    /// <summary> تعداد زمان بندی </summary>
    public int? NumberOfSlots { get; set; }

    /// <summary> تعداد شیفت کاری </summary>
    public int? NumberOfShifts { get; set; }




    /// <summary> منطقه زمانی </summary>
    public string? TimeZoneId { get; set; }

    /// <summary> رویداد دارای زمان خاص </summary>
    public bool IsAllDayEvent { get; set; }

    /// <summary> زمان آغاز به میلادی </summary>
    public DateTimeOffset? StartUtc { get; set; }

    /// <summary> زمان پایان به میلادی </summary>
    public DateTimeOffset? EndUtc { get; set; }

    #endregion




    /* == Route == */

    #region FlexDataRoute

    /// <summary> داده های تکمیلی </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion




    /*== OrderRoute == */

    #region OrderRoute

    /// <summary> MassTransit - Exchange Name </summary>
    public string? ExchangeName { get; set; }

    /// <summary> MassTransit - Routing Key on Exchange </summary>
    public string? RoutingKey { get; set; }

    /// <summary> MassTransit - Additional Headers </summary>
    public string? Headers { get; set; }

    /// <summary> MassTransit - Message Type </summary>
    public string? MessageType { get; set; }

    /// <summary> MassTransit - Message Priority </summary>
    public int? Priority { get; set; }

    /// <summary> MassTransit - Reply To Queue </summary>
    public string? ReplyToQueue { get; set; }

    /// <summary> MassTransit - Persist Message to Database </summary>
    public bool? IsPersisted { get; set; }

    /// <summary> MassTransit - Expiration Time </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <summary> OrderRoute - مقصد </summary>
    public int? AccountingKey { get; set; }



    /// <summary> مسیر مسیر به وظیفه والد </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary> مسیر  مسیر به این وظیفه </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary> مسیر شماره پیگیری برای جستجوی وظیفه در تمام سیستم‌های پیوسته </summary>
    public Guid? TrackingNumber { get; set; }

    /// <summary>
    /// Key for the Action navigation in ServiceCommon; null leaves the service with no linked
    /// action.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Key for the Event navigation; may be null independently of ActionId and ActivityId.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Key for the Activity navigation; nullable like the other workflow links.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary> الگوریتم انجام ابزار </summary>
    public Guid? ContractId { get; set; }

    #endregion




    /*== StateManagement == */

    #region StateManagment

    public int CurrentState { get; set; }

    /// <summary> جاری - وضعیت جاری</summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary> جاری - وضعیت جاری ارتباط </summary>
    public Guid? CurrentCommStatusId { get; set; }


    #endregion




    /*== Approval == */

    #region Approval

    /// <summary> نوع تصدیق </summary>
    public Certification Certification { get; set; }

    /// <summary> اجباری </summary>
    public bool? IsRequisite { get; set; }

    /// <summary> الزامی </summary>
    public bool? IsApproved { get; set; }

    /// <summary> تایید شده </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary> شناسه تایید کننده حقیقی </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <summary> شناسه تایید کننده حقوقی </summary>
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion




    /*== Syncronization == */

    #region Syncronization

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }


    /// <summary>
    /// Marked as database-generated identity, so EF Core reads this value back after insert and
    /// does not send any value set in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Defaults to false, so a new record is not broadcast unless a caller sets this explicitly.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// Non-nullable DateTime with no default, so an unset value is stored as DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Plain bool, so an unset value is false; there is no unknown state here.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Plain bool defaulting to false, like IsDownload.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    #endregion




    /*== UserCreated == */

    #region UserCreated

    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Modifier keys are all nullable, so a record that was never modified keeps them null.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Creator and modifier are recorded separately as user, employee and employer; any of these
    /// may be null.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Employer-side creator; it is independent of CreatedByEmployeeId.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Employee-side modifier; it pairs with ModifiedByEmployerId.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Employer-side modifier; null when no employer made the change.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
