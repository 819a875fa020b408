using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ServiceManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ServiceManagement;

/// <summary>
/// Column set for a service detail; it adds unit scaling, class level, barcode and geographic route
/// to the fields shared with the service base.
/// </summary>
public abstract class ServiceDetailCommonBase :
    MainSubCategoryBaseEntity, IServiceDetail, IScaleProfile,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey,
    ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Must stay distinct from the service key, 19500.
    /// </summary>
    public override int EntityKey => 19501;

    /// <summary>
    /// Nullable; ServiceDetailCommon binds SubcategoryType to this key.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary> درجه </summary>
    public Guid? ClassLevelId { get; set; }

    /// <summary> بارکد </summary>
    public Guid? BarcodeId { get; set; }




    /*== FactorScale == */

    #region FactorScale

    /// <summary> واحد معیار </summary>
    public Guid? ScaleUnitId { get; set; }


    /// <summary> شالوده واحد پایه </summary>
    public Guid? UnitId { get; set; }

    /// <summary> واحد پایه </summary>
    public Guid? BaseUnitId { get; set; }

    /// <summary> مقدار واحد پیشفرض - ضریب </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }




    /// <summary> شالوده مقیاس </summary>
    public Guid? ScaleBaseId { get; set; }

    /// <summary> فاکتور به یکاهای پایه </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = 1M;

    #endregion




    /*== Core == */

    #region Core

    /// <summary> قابل ذخیره سازی </summary>
    public bool? IsApparatus { get; set; }


    /// <summary> سقف تعداد شرکت کننده </summary>
    public int MaxAttendees { get; set; }

    /// <summary> حداقل تعداد شرکت کننده </summary>
    public int MinAttendees { get; set; }


    /// <summary> چند وظیفه‌ای </summary>
    public bool? IsMultitask { get; set; }


    /// <summary> امکان اجرا در هر مکان قابل دسترسی از راه دور </summary>
    public bool? IsRemoteTask { get; set; }


    /// <summary> شکل بصری سرویس </summary>
    public string Icon { get; set; }

    /// <summary> نوع اینفوگرافیک - برای تصویرسازی گراف‌ها و داده‌ها </summary>
    public InfographicType Infographic { get; set; }

    #endregion




    /*== Granting Accountability // سازماندهی کردن =*/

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




    /* == Route == */

    #region GeoLocationRoute

    /// <summary> Json برای دخیره و پخش مسیر مکانی </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary> Start Location </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    /// <summary> Current Location </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }

    /// <summary> End Location </summary>
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary> Distance </summary>
    public NpgsqlLSeg? Distance { get; set; }

    /// <summary>
    /// Plain key with no navigation in ServiceDetailCommon; it is separate from the point columns
    /// above.
    /// </summary>
    public Guid? GeoLocationId { get; set; }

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
    /// Key for the Action navigation in ServiceDetailCommon.
    /// </summary>
    public Guid? ActionId { get; set; }

    /// <summary>
    /// Key for the Event navigation; nullable.
    /// </summary>
    public Guid? EventId { get; set; }

    /// <summary>
    /// Key for the Activity navigation; nullable.
    /// </summary>
    public Guid? ActivityId { get; set; }

    /// <summary> الگوریتم انجام ابزار </summary>
    public Guid? ContractId { get; set; }

    #endregion




    /*== StateManagement == */

    #region StateManagement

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
    /// Database-generated identity; any value set in code is ignored on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// False unless set, so a new detail record is not broadcast by default.
    /// </summary>
    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// Unset values are stored as DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Defaults to false.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Defaults to false.
    /// </summary>
    public bool IsDeltaServe { get; set; }

    #endregion




    /*== UserCreated == */

    #region UserCreated

    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Null until the record is first modified.
    /// </summary>
    public Guid? ModifiedByUserId { get; set; }

    /// <summary>
    /// Employee-side creator; may be set while CreatedByEmployerId is null.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// Employer-side creator.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// Employee-side modifier.
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// Employer-side modifier.
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
