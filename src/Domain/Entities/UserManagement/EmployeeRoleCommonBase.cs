using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using AutoMapper;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Base for the stored entity, the detailed transfer object, the short transfer object and the
    /// model of an employee role, so all four share one set of scalar columns and keys.
    /// </summary>
    [CrudController(Route = "userManagement-employeeRole"), ListPageTitle("EmployeeRoles"), PageTitle("EmployeeRole"), BasePath("UserManagement-EmployeeRole")]
    [Display(Name = nameof(EmployeeRoleCommonBase), Description = nameof(EmployeeRoleCommonBase) + " Description")]
    public abstract class EmployeeRoleCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEmployeeRole
    {

        /// <summary>
        /// Fixed key that tells this entity type apart from others sharing the same base; changing
        /// it detaches any data or lookups already keyed on 10767.
        /// </summary>
        public override int EntityKey { get { return 10767; } }


        #region Category
        /// <summary>
        /// Type category is a long, while the category navigation on the entity is keyed by
        /// SubcategoryId; keep both foreign key types in step with the category table.
        /// </summary>
        public virtual long? SubcategoryTypeId { get; set; }
        #endregion

        #region ابعاد
        /// <summary>
        /// EmployeeNo is a plain int and not nullable, so an unset value is stored as zero rather
        /// than null.
        /// </summary>
        public int EmployeeNo { get; set; } 
        /// <summary>
        /// EmployerId and EmployeeId are nullable, so a role row may exist before it is tied to
        /// either party.
        /// </summary>
        public Guid? EmployerId { get; set; } 
        public Guid? EmployeeId { get; set; }
        #endregion

        #region Role
        /// <summary>
        /// Group and role are both optional keys; a row can hold a group without a role or the
        /// reverse.
        /// </summary>
        public Guid? GroupId { get; set; }
        public Guid? RoleId { get; set; }
        #endregion

        #region تصویر و آیکن
        public virtual string? ImagePath { get; set; }
        public virtual string? Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum, so a new row takes the enum's zero member unless
        /// set.
        /// </summary>
        public virtual InfographicType Infographic { get; set; } 
        #endregion

        #region Privacy
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Each consent block pairs a Guid with a long key; only the Guid consent ids have
        /// navigations on the entity.
        /// </summary>
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion
        #region Date
        #region Time
        /// <summary>
        /// تاریخ و زمان شروع به فرمت ذخیره شده در بانک
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTimeOffset? StartDateTime { get; set; }
        /// <summary>
        /// تاریخ و زمان پایان به فرمت ذخیره شده در بانک
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// منطقه زمانی دلبخواه رخداد که تاریخ محاسبه می شود
        /// </summary>
        /// <remarks>
        /// فقط زمانه که زمینه ای برای شناسایی دارد و تأیید می شود
        /// </remarks>
        public virtual string? TimeZoneId { get; set; }
        /// <summary>
        /// کل روزه بودن یک رویداد
        /// </summary>
        public virtual bool IsAllDayEvent { get; set; }


        /// <summary>
        /// تاریخ و زمان شروع بر اساس تاریخ و ساعت جهانی هماهنگ شده
        /// </summary>
        /// <remarks>
        /// جدول حداقلهای تاریخ و تعدادهای مجازشان همراه با محاسبه آن تاریخ
        /// </remarks>
        public virtual DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// تاریخ و زمان پایان بر اساس تاریخ و ساعت جهانی هماهنگ شده
        /// </summary>
        /// <remarks>
        /// جدول حداقلهای تاریخ و تعدادهای مجازشان همراه با محاسبه آن تاریخ
        /// </remarks>
        public virtual DateTimeOffset? EndUtc { get; set; }


        /// <summary>
        /// برای نگهداری داده‌هایی که اسکیمای جدول به آن‌ها اشاره ندارد
        /// </summary>
        /// <remarks>
        /// برای نگهداری داده‌هایی که اسکیمای جدول به آن‌ها اشاره ندارد
        /// </remarks>
        [Column(TypeName = "jsonb")]
        public virtual Dictionary<string, object>? ExtendedData { get; set; }
        #endregion
        #endregion
        #region انتقال
        #region FlexData
        /// <summary>
        /// نام صف رابط در MassTransit
        /// </summary>
        public virtual string? ExchangeName { get; set; }
        /// <summary>
        /// کلید مسیریابی
        /// </summary>
        public virtual string? RoutingKey { get; set; }
        /// <summary>
        /// هدرهای دلخواه برای قطعه سازی یا احراز هویت حرف الکترونیکی و غیره اعمال شود
        /// </summary>
        public virtual string? Headers { get; set; }
        /// <summary>
        /// نوع پیام
        /// </summary>
        public virtual string? MessageType { get; set; }
        /// <summary>
        /// اولویت پیام
        /// </summary>
        public virtual int? Priority { get; set; }
        /// <summary>
        /// صف پاسخ
        /// </summary>
        public virtual string? ReplyToQueue { get; set; }
        /// <summary>
        /// پایداری
        /// </summary>
        /// <remarks>
        /// در صورت True بودن پیام تا زمانی که manual Ack من مصرف کننده داده نشود در صف نگهداری می شود
        /// </remarks>
        public virtual bool? IsPersisted { get; set; }
        /// <summary>
        /// زمان بقاء پیام
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// کلید حسابداری
        /// برای تولید شماره های قابل سرچ شماره پیگیری و ارائه پشتیبانی اختصاصی برای نسخه های سفارشی انجام می شود
        /// </summary>
        public virtual int? AccountingKey { get; set; }
        #endregion
        #region Correlation
        /// <summary>
        /// برای لاگینگ و رهگیری پیام
        /// در صورت خالی بودن شماره درخواست مقدار ایجاد می شود
        /// </summary>
        public virtual Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// برای لاگینگ و رهگیری پیام
        /// در صورت خالی بودن شماره درخواست مقدار ایجاد می شود
        /// </summary>
        public virtual Guid? CorrelationId { get; set; }

        /// <summary>
        /// TrackingNumber has no default here; any value comes from whoever writes the row.
        /// </summary>
        public virtual Guid? TrackingNumber { get; set; }
        #endregion
        #endregion
        #region MassTransit
        /// <summary>
        /// رخدادی که دستگاه علت آن را فراهم نموده است
        /// برای مثال اعلان درخواست
        /// 
        /// مثال از اقدام نام هزینه های اجرای احکام
        /// SheriffFees
        /// </summary>
        public Guid? ActionId { get; set; }
        /// <summary>
        /// فعالیتی که منتهی به حالت فعلی شده است
        /// </summary>
        public Guid? EventId { get; set; }
        /// <summary>
        /// فعالیتی که منتهی به حالت فعلی شده است
        /// </summary>
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// رخدادی که به نتیجه نهایی منجر خواهد شد
        /// مثال برای هزینه های اجرای احکام رخداد
        /// مبنا به هزینه های اجرای احکام رسیده گی شود
        /// </summary>
        public Guid? ContractId { get; set; }
        #endregion
        #region StateManagement
        /// <summary>
        /// آخرین وضعیت شناسایی شده در ماشین حالت
        /// </summary>
        public virtual int CurrentState { get; set; }

        /// <summary>
        /// آخرین وضعیت شناسایی شده در ماشین حالت
        /// </summary>
        public virtual Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// آخرین وضعیت ارتباطی شناسایی شده
        /// در صورتی که وضعیت ارتباطی تغییر کند
        /// باید یک ایجاد شود در این ایجاد احتمال تغییر وضعیت مالی نیز وجود دارد
        /// و برای تفکیک وضعیت مالی و وضائف آنها مقدار فعلی
        /// در این فیلد قرار می گیرد
        /// </summary>
        public virtual Guid? CurrentCommStatusId { get; set; }

        #endregion
        #region CreditManagement
        /// <summary>
        /// Certification is held by value and is not nullable, unlike most other fields in this
        /// record.
        /// </summary>
        public virtual Certification Certification { get; set; }
        #endregion

        #region دستگاه
        /// <summary>
        /// Nullable flag, so three states: true, false and not yet decided.
        /// </summary>
        public virtual bool? IsRequisite { get; set; }
        #endregion


        #region Approve

        /// <summary>
        /// تأیید شده
        /// </summary>
        public virtual bool? IsApproved { get; set; }

        /// <summary>
        /// تأیید شده در تاریخ
        /// </summary>
        [DataType("timestamptz")]
        public virtual DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// تأیید شده توسط کاربر
        /// </summary>
        public virtual Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// تأیید شده توسط کارجو
        /// </summary>
        public virtual Guid? ApprovedByEmployerId { get; set; }

        #endregion
        #region DataSynchronization
        /// <summary>
        /// Version and SyncId are filled by the database on insert; values set in code are not
        /// written on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int SyncId { get; set; }

        public virtual bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a plain DateTime, not DateTimeOffset, so its offset is not stored with it
        /// the way the start and end fields keep theirs.
        /// </summary>
        public virtual DateTime Timestamp { get; set; }
        public virtual bool IsDownload { get; set; }
        public virtual bool IsDeltaServe { get; set; }
        #endregion
        #region Shared Info

        /// <summary>
        /// Audit keys record both an employee and an employer side for creator and modifier; either
        /// may be null.
        /// </summary>
        public virtual Guid? CreatedByEmployeeId { get; set; }

        public virtual Guid? CreatedByEmployerId { get; set; }

        public virtual Guid? ModifiedByEmployeeId { get; set; }

        public virtual Guid? ModifiedByEmployerId { get; set; }

        #endregion


    }
}
