using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ApparatusManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ApparatusManagement
{
    /// <summary>
    /// Holds the scalar columns shared by the entity, its DTO, its short DTO and its model, so any
    /// column added here appears in all four.
    /// </summary>
    public abstract class EquipmentCommonBase : MainSubCategoryBaseEntity, IEquipment
    {
        #region lingo-related key

        /// <summary>
        /// A fixed key for lingo lookups; changing it would detach this entity from entries already
        /// stored under 20607.
        /// </summary>
        public override int EntityKey => 20_607;

        #endregion lingo-related key

        #region Consent

        /// <summary>
        /// Every relation key is nullable, so a record can be saved before any related record
        /// exists.
        /// </summary>
        public Guid? EquipmentConsentId { get; set; }

        #endregion Consent

        #region IMainCategoryBaseEntity

        /// <summary>
        /// This is a long key, unlike the Guid keys beside it, so the column must match the key
        /// type of SubCategoryCore.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #endregion IMainCategoryBaseEntity

        #region Properties

        /// <summary>
        /// شماره دستگاه
        /// بعنوان کد محلی (استفاده کمتر از عرضه کننده) کاربرد دارد
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int EquipmentNo { get; set; }

        /// <summary>
        /// Good and Capacity are optional links; a null value leaves the navigation empty.
        /// </summary>
        public Guid? GoodId { get; set; }

        public Guid? CapacityId { get; set; }

        //------------------------------------------
        //محاسبه مقدار واحد پایه پیشنهادی
        //------------------------------------------

        /// <summary>
        /// این سامانه از فهرست کالاها بر می دارد
        /// </summary>
        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// واحد مبدا
        /// </summary>
        public Guid? ScaleUnitId { get; set; }

        /// <summary>
        /// واحد مقصد= واحد پایه
        /// اطلاعات این واحد از فهرست کالاها بر می دارد
        /// </summary>
        public Guid? UnitId { get; set; }

        /// <summary>
        /// واحد پایه= واحد مقصد
        /// اطلاعات این واحد از فهرست کالاها بر می دارد
        /// </summary>
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// The conversion factor defaults to 1 and is stored with six decimal places. For example,
        /// 1000 turns 2.5 source units into 2500 base units; a value beyond six decimals is rounded
        /// when stored.
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;

        /// <summary>
        /// مقدار واحد پیش فرض
        /// معمولا برای متر و تن
        /// برای مثال طول پیش فرض برای تابلو
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// امکان الصاق در جلو
        /// </summary>
        public bool? IsFrontAttachment { get; set; }

        /// <summary>
        /// امکان الصاق در عقب
        /// </summary>
        public bool? IsRearAttachment { get; set; }

        /// <summary>
        /// امکان الصاق در پهلو
        /// </summary>
        public bool? IsSideAttachment { get; set; }

        /// <summary>
        /// قفل و کلید شماره 1 در سمت فرستنده
        /// </summary>
        public long? LinkInId { get; set; }

        /// <summary>
        /// قفل و کلید شماره 2 در سمت گیرنده
        /// </summary>
        public long? LinkOutId { get; set; }

        /// <summary>
        /// پیام انهدام نمایش داده شده روی تابلوی هشدار
        /// این پیام سازگار با زبان گیرنده می شود
        /// از واژگان زبان گیرنده بر می دارد
        /// </summary>
        public string LinkingMessage { get; set; }

        /// <summary>
        /// کلید لینگو (سازگاری پیام انهدام با زبان گیرنده)
        /// </summary>
        public int? LinkingMessageLingoKey { get; set; }

        /// <summary>
        /// آدرس تصویر نماد
        /// این آیکن هست که روی بکت تابلو نمایش داده می شود
        /// این آیکن هست که روی کالبد ماشین ترازو نمایش داده می شود
        /// این آیکن هست که در تصویر نمایش دستگاه نمایش داده می شود
        /// آدرس کامل فایل تصویری نماد
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// رسانه دیداری تصویری در قالب گرافیکی
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// کتاب نخست شناسنامه
        /// داده های اداری
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        /// <summary>
        /// EquipmentCode is free text, separate from the database-generated EquipmentNo.
        /// </summary>
        public string EquipmentCode { get; set; }

        /// <summary>
        /// Holt heraus, ob der (einzualiegend) Equipment der AddOn-Equipment (und damit zu Publish ist) oder nicht
        /// true: AddOn , false: Direktes Equipment
        /// </summary>
        public bool? IsAddOn { get; set; }

        #endregion Properties

        #region PrivacyPolicy

        /// <summary>
        /// سیاست و گزاره های حریم خصوصی
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion PrivacyPolicy

        #region Consent

        /// <summary>
        /// توافق و تفاهم مندرج در برگه پیشنهاددهنده
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        #endregion Consent

        //--IProposerAffiliation

        #region Utilizer

        /// <summary>
        /// کل سامانه در اختیار بهره بردار
        /// اینجا بهره بردار پیشنهاددهنده
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// همراه با علامت + هم یک شاخص بهره بردار و نوعی نقطه شروع برای جستجو است
        /// </summary>
        public long? ProposerKey { get; set; }

        #endregion Utilizer

        //--ITransactionAffiliation

        #region Consent

        /// <summary>
        /// توافق و تفاهم مندرج در برگه تراکنش
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        #endregion Consent

        #region Utilizer

        /// <summary>
        /// کل سامانه در دومین مورد استفاده
        /// اینجا بهره بردار تراکنش
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// همراه با علامت + هم یک شاخص بهره بردار و نوعی نقطه شروع برای جستجو است
        /// </summary>
        public long? TransactionKey { get; set; }

        #endregion Utilizer

        //--ObjectAffiliation

        #region Consent

        /// <summary>
        /// توافق و تفاهم مندرج در برگه موضوع
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        #endregion Consent

        #region Object

        /// <summary>
        /// کل سامانه درباره موضوعی
        /// اینجا درباره موضوع هست
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// همراه با علامت + هم یک شاخص بهره بردار و نوعی نقطه شروع برای جستجو است
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        #endregion Object

        //--IFlexDataRoute

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        //--ITransitRoute

        public string? ExchangeName { get; set; }

        /// <summary>
        /// These routing fields are all nullable, so a record with none of them set carries no
        /// routing data.
        /// </summary>
        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        /// <summary>
        /// A nullable int, so an unset priority stays distinct from a priority of zero.
        /// </summary>
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Marked with the timestamptz type name, so the value is intended to be time-zone aware;
        /// it can also stay null when there is no expiry.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //--ICorrelation

        /// <summary>
        /// کد حسابداری
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// هستی قبلی
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// هستی فعلی
        /// </summary>
        public Guid? CorrelationId { get; set; }

        //--ITrack

        /// <summary>
        /// شماره پیگیری
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        //--IMassTransitRoute

        #region State

        /// <summary>
        /// کنش: تولید کننده پیام رخ دادنی در جهان واقع
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// رخداد: پیام رخ داده در جهان واقع
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// فعالیت: وظیفه یا تکلیفی که تصمیم پیام رخ داده را به دره خواهد میداث
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// پیمان: قراردادی که خط مشی و قوانین این وظیفه را در چارچوب خود تفسیر خواهد کرد
        /// مجموعه کارها که بیشتر از 1 کار است و مشمول قرارداد
        /// </summary>
        public Guid? ContractId { get; set; }

        //--IOnlyStateFul

        /// <summary>
        /// شماره حالت
        /// </summary>
        public new int CurrentState { get; set; }

        //--ITransactionStatus

        /// <summary>
        /// وضعیت تراکنش
        /// وضعیت
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// وضعیت تراکنش
        /// وضعیت ارتباطی
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #endregion State

        #region IApprobationBase

        /// <summary>
        /// تائید شده توسط کارفرما یا دستگاه تایید کننده
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// تائید شده حقوقی
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// تائید شده مدیر از لحاظ محتوایی و فنی
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ApprovedOn is nullable, so it can be left empty while IsApproved is null or false.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The approver is recorded as an employee and an employer, each optional.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApprobationBase

        #region IDataSynchronization

        /// <summary>
        /// نسخه سازگار داده با داده مشترک
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// شماره همگام سازی
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// انتشار در مجموعه نقش پیام-راهبر (زیر شاخه هنجار نظام)
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// هنگام به روز رسانی در منبع
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// نیاز به دانلود است (بدلیل بروز رسانی در نقش پیام-راهبر)
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// شتابنده داده های ناقص (بی محتوا)
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region IUserBase

        /// <summary>
        /// کاربری که ایجاد کرده
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// کاربری که بروز رسانی کرده
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        #endregion IUserBase

        #region IEmployeeBase

        /// <summary>
        /// شما که هستید؟
        /// کارمندی که ایجاد کرده
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// دکین هستید؟
        /// کارفرمایی که ایجاد کرده
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// کارمندی که بروز رسانی کرده
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// کارفرمایی که بروز رسانی کرده
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IEmployeeBase

        #region ScaleProfile

        /// <summary>
        /// مبنای مقیاس
        /// مبنای تبدیل
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        #endregion ScaleProfile
    }
}
