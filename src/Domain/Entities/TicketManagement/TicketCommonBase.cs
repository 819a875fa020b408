/*
 * Models a ticket as one set of scalar columns in the abstract TicketCommonBase, which the
 * persisted entity TicketCommon and three transfer classes all inherit. TicketCommon adds
 * navigation properties, each tied by a ForeignKey attribute to a key column of the base, and
 * types them as interfaces from other domain areas. TicketCommonDto mirrors those navigations with
 * concrete short-DTO classes, so a mapped ticket carries compact summaries of its related records
 * rather than full entities. TicketCommonShortDto and TicketCommonModel add nothing, so they hold
 * the base columns alone, including every key but no related object.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.TicketManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.TicketManagement
{


    #region Base

    /// <summary>
    /// Holds every column shared by the entity and its transfer classes; a property added here
    /// appears in all four derived classes at once.
    /// </summary>
    public abstract class TicketCommonBase : MainSubCategoryBaseEntity, ITicket, ITransactionStatus
    {
        /// <summary>
        /// Returns the integer of the EntitiesKey member, and none of the four derived classes
        /// overrides it, so they all report the same value.
        /// </summary>
        public override int EntityKey => (int)EntitiesKey.Ticket_40201;
        /// <summary>
        /// Key for the SubcategoryType navigation in TicketCommon; it is a long, unlike the Guid
        /// keys this class declares for the other navigations.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked for the database to generate on insert, the same marking that Version and SyncId
        /// carry below.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TicketNo { get; set; }

        /// <summary>
        /// Keys for the Currency, PaymentMethod and ReturnOrder navigations; null means no related
        /// record.
        /// </summary>
        public Guid? CurrencyId { get; set; }

        public Guid? PaymentMethodId { get; set; }
        public Guid? ReturnOrderId { get; set; }

        /// <summary>
        /// Nullable flags, so null is a third state apart from false and a check must decide how to
        /// treat it.
        /// </summary>
        public bool? IsFullyPaid { get; set; }
        public bool? IsRefunded { get; set; }

        /// <summary>
        /// Keys for the Seller and Customer navigations in TicketCommon.
        /// </summary>
        public Guid? SellerId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// Non-nullable amounts start at zero on a new instance, while TaxPercentage and TaxAmount
        /// start as null, so a missing tax can be told apart from zero tax.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        public decimal SurchargeTotal { get; set; }

        public decimal? TaxPercentage { get; set; }
        public decimal? TaxAmount { get; set; }
        /// <summary>
        /// Key for the Order navigation.
        /// </summary>
        public Guid? OrderId { get; set; }

        /// <summary>
        /// Both ends of the validity range are nullable, so either bound can be absent; DataType
        /// records the custom type name timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ValidDateFrom { get; set; }

        [DataType("timestamptz")]
        public DateTime? ValidDateTo { get; set; }

        [DataType("timestamptz")]
        public DateTime? PaymentDueDate { get; set; }

        /// <summary>
        /// Plain integers that start at zero; this class does not compare MinAttendees with
        /// MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        /// <summary>
        /// Stored totals; none is derived from another in this class, so each keeps its last
        /// assigned value until code sets it again.
        /// </summary>
        public decimal PriceTotal { get; set; }

        public decimal DiscountedPriceTotal { get; set; }

        /// <summary>
        /// GrandTotal feeds the stated TotalBalanceAmount formula, which is stored rather than
        /// computed here: a grand total of 100 with 60 paid and 10 refunded gives 100 - 60 + 10 =
        /// 50.
        /// </summary>
        public decimal GrandTotal { get; set; }

        /// <summary>
        /// Amount that has been Paid from the Balance
        /// </summary>
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// Amount that has been Refunded from the Balance
        /// </summary>
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// GrandTotal - PaidAmount + RefundAmount
        /// </summary>
        public decimal TotalBalanceAmount { get; set; }



        public bool? IsTicketPDF { get; set; }
        public string? Icon { get; set; }

        /// <summary>
        /// Non-nullable enum, so a new instance holds the enum's zero value until set.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public bool? IsObjectScheduler { get; set; }
        public bool? IsRecurring { get; set; }



        #region Approval

        /// <summary>
        /// IsRequisite and IsApproved each have three states (null, false, true); ApprovedOn and
        /// the two approver keys are separate nullable columns that nothing in this class keeps in
        /// step with IsApproved.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approval


        #region Consent



        /// <summary>
        /// Key for the PrivacyPolicy navigation.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each consent group pairs a consent key, which has a navigation in TicketCommon, with an
        /// id and a long key that have none and are kept as plain values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }


        /// <summary>
        /// Only TransactionConsentId has a navigation; TransactionId and TransactionKey are plain
        /// values.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        /// <summary>
        /// Only ObjectConsentId has a navigation; ObjectId and ObjectAffiliationKey are plain
        /// values.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }


        #endregion Consent



        #region FlexData

        /// <summary>
        /// Mapped to a jsonb column by EF Core's column type name; null means no extended data,
        /// which differs from an empty dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion FlexData

        #region Transit

        /// <summary>
        /// Message routing fields, all nullable, so a ticket need carry none of them.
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

        /// <summary>
        /// Nullable integer with no navigation.
        /// </summary>
        public int? AccountingKey { get; set; }

        #endregion Transit


        #region Correlation

        /// <summary>
        /// Plain nullable Guids with no navigation in TicketCommon.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion Correlation

        #region Track

        /// <summary>
        /// Plain nullable Guid with no navigation.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        #endregion Track

        #region State

        /// <summary>
        /// Keys for the Action, Event and Activity navigations.
        /// </summary>
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Key for the Contract navigation.
        /// </summary>
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable int with no navigation that starts at zero, unlike CurrentStatusId and
        /// CurrentCommStatusId, which are nullable keys with navigations.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        #endregion State    

        #region Version
        /// <summary>
        /// Generated by the database on insert, like TicketNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion Version

        #region SyncData
        /// <summary>
        /// Generated by the database on insert, like TicketNo and Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The false initializers match the C# default for bool, so a new ticket starts with all
        /// three flags off.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion SyncData

        /// <summary>
        /// Represents the reference to the user who initiated the creation of the entity.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Represents the reference to the user who initiated the Modification of the entity.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Represents the reference to the employee who is responsible for the creation of the entity.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Represents the reference to the employer organization that is responsible for the creation of the entity.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Represents the reference to the employee who is responsible for the last modification of the entity.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Represents the reference to the employer organization that is responsible for the last modification of the entity.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

    }//TicketCommonBase

    #endregion Base



    #region Entity

    /// <summary>
    /// Persisted entity that adds one navigation per key column, each naming its key in a
    /// ForeignKey attribute, and implements the subcategory interfaces closed over SubCategoryCore
    /// and Guid.
    /// </summary>
    public class TicketCommon : TicketCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Subcategory

        /// <summary>
        /// Both subcategory navigations point to SubCategoryCore: SubcategoryType through the long
        /// key in the base, SubCategory through SubcategoryId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        #endregion Subcategory

        #region Account

        /// <summary>
        /// Each ForeignKey string must match its key property's name exactly, so renaming one
        /// without the other breaks the link.
        /// </summary>
        [ForeignKey("CurrencyId")]
        public FenlaLin.Domain.Entities.AccountManagement.Interface.ICurrency Currency { get; set; }

        [ForeignKey("PaymentMethodId")]
        public FenlaLin.Domain.Entities.AccountManagement.Interface.IPaymentMethod PaymentMethod { get; set; }

        #endregion Account

        #region Sale

        [ForeignKey("ReturnOrderId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.IReturnOrder ReturnOrder { get; set; }

        [ForeignKey("SellerId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.ISeller Seller { get; set; }

        [ForeignKey("CustomerId")]
        public FenlaLin.Domain.Entities.ClientManagement.Interface.ICustomer Customer { get; set; }

        [ForeignKey("OrderId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.IOrder Order { get; set; }

        #endregion Sale

        #region Consent

        /// <summary>
        /// Only the consent keys and PrivacyPolicyId get navigations; the id and long key in each
        /// consent group stay plain values.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        #endregion Consent

        #region State

        /// <summary>
        /// Navigations for the state keys; CurrentState has none.
        /// </summary>
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        #endregion State

        #region Approval

        /// <summary>
        /// Navigations for the two approver keys.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval

        #region UserTrackable

        /// <summary>
        /// Creator and modifier are recorded twice, as user keys here and as employee and employer
        /// keys below, each with its own navigation.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        #endregion UserTrackable

        #region OrganizationTrackable

        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion OrganizationTrackable

    }//TicketCommon

    #endregion Entity



    #region Dtos

    /// <summary>
    /// Replaces each interface-typed navigation of TicketCommon with a concrete short DTO, and its
    /// property names match TicketCommon's navigations one for one.
    /// </summary>
    public class TicketCommonDto : TicketCommonBase
    {
        #region Subcategory

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }


        #endregion Subcategory

        #region Account       
        public FenlaLin.Domain.Entities.AccountManagement.CurrencyCommonShortDto Currency { get; set; }
        public FenlaLin.Domain.Entities.AccountManagement.PaymentMethodCommonShortDto PaymentMethod { get; set; }

        #endregion Account

        #region Sale
        public FenlaLin.Domain.Entities.SaleManagement.ReturnOrderCommonShortDto ReturnOrder { get; set; }
        public FenlaLin.Domain.Entities.SaleManagement.SellerCommonShortDto Seller { get; set; }
        public FenlaLin.Domain.Entities.ClientManagement.CustomerCommonShortDto Customer { get; set; }

        public FenlaLin.Domain.Entities.SaleManagement.OrderCommonShortDto Order { get; set; }

        #endregion Sale

        #region Consent



        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent and TransactionConsent are annotated nullable, unlike ObjectConsent; the
        /// annotation affects only compiler warnings.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Consent

        #region State

        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }


        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }



        #endregion State   

        #region Approval    

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
       

        #endregion Approval

        #region UserTrackable        

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        #endregion UserTrackable

        #region OrganizationTrackable


        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }



        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion OrganizationTrackable

    }//TicketCommonDto


    /// <summary>
    /// Base columns only, so related records appear as keys without summaries.
    /// </summary>
    public class TicketCommonShortDto : TicketCommonBase
    {

    }//TicketCommonShortDto

    /// <summary>
    /// Adds nothing to the base, so it carries the same columns as TicketCommonShortDto.
    /// </summary>
    public class TicketCommonModel : TicketCommonBase
    {

    }//TicketCommonModel

    #endregion Dtos
}
