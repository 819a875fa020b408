/*
 * Defines one order record in four shapes that share the abstract OrderCommonBase. The base holds
 * only scalar columns: totals, stage flags, foreign-key ids, routing and scheduling fields, sync
 * counters and audit ids. OrderCommon adds navigation properties, and each one is tied through a
 * ForeignKey attribute to an id in the base. OrderCommonDto keeps those navigation names but gives
 * them short DTO types. OrderCommonShortDto and OrderCommonModel add nothing, so any property
 * added to the base appears in all four shapes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using NpgsqlTypes;
using System.Collections.Generic;

namespace FenlaLin.Domain.Entities.SaleManagement
{

    /// <summary>
    /// Holds no logic, so nothing here computes or checks the totals, dates or flags. Callers must
    /// keep GrandTotal, PriceTotal, TaxTotal, DiscountTotal and SurchargeTotal consistent
    /// themselves.
    /// </summary>
    public abstract class OrderCommonBase : MainSubCategoryBaseEntity, IOrder
    {
        public Guid? OrderConsentId { get; set; }

        /// <summary>
        /// Getter-only override that returns the same constant for every order instance, whatever
        /// its data.
        /// </summary>
        public override int EntityKey => 10505;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// OrderNo is marked for the database to generate on insert, so code cannot rely on having
        /// a number before the row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OrderNo { get; set; }

        public Guid? AdvisorId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? PaymentMethodId { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? SellerId { get; set; }

        public Guid? CustomerId { get; set; }

        /// <summary>
        /// The totals are non-nullable decimals, so an unset total is 0 rather than null.
        /// </summary>
        public decimal DiscountTotal { get; set; }

        public decimal SurchargeTotal { get; set; }

        /// <summary>
        /// Both dates are nullable, and nothing here requires DeliveryDate to fall after OrderDate.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? OrderDate { get; set; }

        [DataType("timestamptz")]
        public DateTime? DeliveryDate { get; set; }

        public decimal PriceTotal { get; set; }

        public decimal TaxTotal { get; set; }

        public decimal GrandTotal { get; set; }

        /// <summary>
        /// The four stage flags are independent nullable values. Nothing enforces that only one is
        /// set, and null is kept distinct from false.
        /// </summary>
        public bool? IsLead { get; set; }

        public bool? IsQuotation { get; set; }

        public bool? IsOrdered { get; set; }

        public bool? IsInvoice { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        // Affiliations

        // IProposer
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// ProposerId and ProposerKey have no navigation in OrderCommon. Only PrivacyPolicyId and
        /// ProposerConsentId are linked there.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        // ITransaction
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// TransactionId and ObjectId (below) also have no navigation properties, so they stay
        /// plain values.
        /// </summary>
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        // IObjectAffiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        // IFlexDataRoute, IMassTransitRoute
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// NpgsqlPoint and NpgsqlLSeg are PostgreSQL geometric types. Distance holds a line segment
        /// between two points, not a numeric length.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        // IMassTransitRoute
        public string ExchangeName { get; set; }
        /// <summary>
        /// Route above is a string mapped to a jsonb column, so it holds serialized JSON text.
        /// PostgreSQL rejects an insert whose text is not valid JSON.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // ITimeDuration
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; } = null;
        /// <summary>
        /// StartDateTime, EndDateTime and TimeDuration are stored independently. TimeDuration is
        /// not derived from the two ends, and the explicit null initializers match the default for
        /// these nullable types.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; } = null;
        public TimeSpan? TimeDuration { get; set; } = null;
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string TimeZoneId { get; set; } = null;
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc are separate columns, not computed from StartDateTime, EndDateTime
        /// or TimeZoneId.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; } = null;
        public DateTimeOffset? EndUtc { get; set; } = null;

        // IFlexData
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        // ITransitRoute
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        // IScheduleDimension
        public int Year { get; set; }
        /// <summary>
        /// Year above is non-nullable and defaults to 0, while the finer schedule parts below it
        /// can be left null.
        /// </summary>
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }  

        // IStateFul
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState above is a non-nullable int that defaults to 0. The two status ids are
        /// optional links resolved by navigations in OrderCommon.
        /// </summary>
        public Guid? CurrentStatusId { get; set; } = null;
        public Guid? CurrentCommStatusId { get; set; } = null;

        // ICalendarSlot
        public bool? IsUnavailable { get; set; }

        // SchedulingSettings
        public int? Interval { get; set; }
        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression are stored as given. Nothing here
        /// validates the cron text or reconciles it with Frequency.
        /// </summary>
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        /// <summary>
        /// Certification is the only non-nullable value in this group, so it takes its enum default
        /// when unset.
        /// </summary>
        public Certification Certification { get; set; }

        // IApprobationBase
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are nullable and not tied to ApprovedOn. An order can
        /// therefore be marked approved without a date or approver.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // IUserBase
        public bool IsBroadcast { get; set; } = false;

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;
        /// <summary>
        /// Version above and SyncId both default to 0, the CLR default. The database therefore
        /// generates them on insert unless a non-zero value is supplied.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;

        /// <summary>
        /// Timestamp is non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;


        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
       
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }


    /// <summary>
    /// Each navigation's ForeignKey attribute names a scalar property by string. Renaming a base
    /// property without updating its attribute string breaks that link.
    /// </summary>
    public class OrderCommon : OrderCommonBase, IOrder, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("OrderConsentId")]
        public IConsent OrderConsent { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory both point to SubCategoryCore through different keys,
        /// forming two separate relationships to the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// The key named here, SubcategoryId, is not one of OrderCommonBase's own declared
        /// properties.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("AdvisorId")]
        public IAdvisor Advisor { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        [ForeignKey("PaymentMethodId")]
        public IPaymentMethod PaymentMethod { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }

        [ForeignKey("CustomerId")]
        public ICustomer Customer { get; set; }

        // Affiliations

        // IProposer
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The four consents (order, proposer, transaction, object) are all IConsent, each joined
        /// on its own id.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        // ITransaction
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // IObjectAffiliation
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }


        /// <summary>
        /// Action, Event, Activity and Contract each resolve one optional Guid from the base, so
        /// any of them may be absent.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        // IStateFul
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are independent links, so an order can carry one
        /// without the other.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        // IApprobationBase
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        /// <summary>
        /// Approval can be recorded against an employee, an employer or both, because each has its
        /// own key.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        // IUserBase
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        /// <summary>
        /// Creator and modifier are each tracked three ways (user, employee, employer), and every
        /// link is optional.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// The navigation names match OrderCommon one for one, but each is typed as a short DTO.
    /// Because the class derives from OrderCommonBase, it also carries every scalar column and the
    /// constant EntityKey.
    /// </summary>
    public class OrderCommonDto : OrderCommonBase
    {
        public ConsentCommonShortDto OrderConsent { get; set; }
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public AdvisorCommonShortDto Advisor { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public PaymentMethodCommonShortDto PaymentMethod { get; set; }
        public ServiceHourCommonShortDto ServiceHour { get; set; }
        public SellerCommonShortDto Seller { get; set; }
        public CustomerCommonShortDto Customer { get; set; }

        // Affiliations

        // IProposer
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }

        // ITransaction
        public ConsentCommonShortDto TransactionConsent { get; set; }

        // IObjectAffiliation
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        // IStateFul
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        // IApprobationBase
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        // IUserBase
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Declares no members of its own, so its shape is exactly OrderCommonBase.
    /// </summary>
    public class OrderCommonShortDto : OrderCommonBase
    {
  
    }

    /// <summary>
    /// Like OrderCommonShortDto, this class adds nothing, so it is the base shape under another
    /// type name.
    /// </summary>
    public class OrderCommonModel : OrderCommonBase
    {

    }
}
