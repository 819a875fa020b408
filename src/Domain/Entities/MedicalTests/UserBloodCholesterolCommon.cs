using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Represents the common base class for storing user blood cholesterol data.
    /// </summary>
    public abstract class UserBloodCholesterolCommonBase : Base.MainSubCategoryBaseEntity, Interface.IUserBloodCholesterol
    {
        /// <summary>
        /// Gets the entity key for user blood cholesterol.
        /// </summary>
        public override int EntityKey => 80502;

        /// <summary>
        /// Gets or sets the subcategory type ID.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        public Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the barcode ID.
        /// </summary>
        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// Gets or sets the scale unit ID.
        /// </summary>
        public Guid? ScaleUnitId { get; set; }

        /// <summary>
        /// Gets or sets the unit ID.
        /// </summary>
        public Guid? UnitId { get; set; }

        /// <summary>
        /// Gets or sets the base unit ID.
        /// </summary>
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// Gets or sets the default unit value.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// Gets or sets the scale base ID.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// Gets or sets the scale factor.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1;

        /// <summary>
        /// Gets or sets the cholesterol HDL value.
        /// </summary>
        public decimal CholesterolHDL { get; set; }

        /// <summary>
        /// Gets or sets the cholesterol LDL value.
        /// </summary>
        public decimal CholesterolLDL { get; set; }

        /// <summary>
        /// Gets or sets the cholesterol triglycerides value.
        /// </summary>
        public decimal CholesterolTriglycerides { get; set; }

        /// <summary>
        /// Gets or sets the total cholesterol value.
        /// </summary>
        public decimal CholesterolTotal { get; set; }

        /// <summary>
        /// Gets or sets the image path.
        /// </summary>
        public string? ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Gets or sets the infographic type.
        /// </summary>
        public Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy ID.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the proposer consent ID.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Gets or sets the proposer ID.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the proposer key.
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// Gets or sets the transaction consent ID.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the transaction ID.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the transaction key.
        /// </summary>
        public long? TransactionKey { get; set; }

        /// <summary>
        /// Gets or sets the object consent ID.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the object ID.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the object affiliation key.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Gets or sets the extended data.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }

        #region Publisher Subscriber Routing Information

        /// <summary>
        /// Gets or sets the exchange name.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the routing key.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Gets or sets the message type.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the reply-to queue.
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets whether the message is persisted.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the expiration time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the accounting key.
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the parent correlation ID.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the correlation ID.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        #endregion

        #region State Behavior Schema

        /// <summary>
        /// Gets or sets the action ID.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the activity ID.
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the contract ID.
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the current status ID.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the current communication status ID.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region Approbation

        /// <summary>
        /// Gets or sets the certification.
        /// </summary>
        public Enums.Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets whether it is required.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets whether it is approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the approved on date.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who approved it.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who approved it.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region Data Synchronization

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the synchronization ID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets or sets whether it is broadcasted.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets whether it is downloaded.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets or sets whether it is delta served.
        /// </summary>
        public bool IsDeltaServe { get; set; }

        #endregion

        #region Data creation/modified User or Employee management

        /// <summary>
        /// Gets or sets the ID of the user who created it.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the user who modified it.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who created it.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who created it.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employee who modified it.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who modified it.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents a common user blood cholesterol entity.
    /// </summary>
    public class UserBloodCholesterolCommon : UserBloodCholesterolCommonBase,
                                              Base.IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>
    {
        #region Relation Properties

        /// <summary>
        /// Gets or sets the subcategory type associated with the entity.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the sub-category associated with the entity.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public Domain.Entities.CategoryManagement.SubCategoryCore? SubCategory { get; set; }

        #region Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION. Here are represented Classes and Schemes (classification structures).

        /// <summary>
        /// Gets or sets the user associated with the entity.
        /// </summary>
        [ForeignKey("UserId")]
        public UserManagement.Interface.IUser? User { get; set; }

        #endregion

        #region Extensions

        /// <summary>
        /// Gets or sets the scale base.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public Contracts.New.IUnitConversionProfile? ScaleBase { get; set; }

        #endregion

        #region Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT. Here are represented Classes and Schemes (classification structures).

        /// <summary>
        /// Gets or sets the navigation property for the associated privacy policy.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the proposer consent.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the transaction consent.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the consent for data object.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

        #endregion

        #region Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE. Here are represented Classes and Schemes (classification structures).

        /// <summary>
        /// Gets or sets the navigation property for the associated action.
        /// </summary>
        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction? Action { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the associated event.
        /// </summary>
        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent? Event { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the associated activity.
        /// </summary>
        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity? Activity { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the associated contract.
        /// </summary>
        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract? Contract { get; set; }

        /// <summary>
        /// Gets or sets the current status of the instance.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the current communication status.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the employee who approved the data object.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the employer who approved data for the object.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

        #endregion

        #region Data creation/modified User or Employee management

        /// <summary>
        /// Gets or sets the navigation property for the user who created the object.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public UserManagement.Interface.IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the user object modified by user.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public UserManagement.Interface.IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the employee who created it.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the employer who created data by the object.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the user object modified by employee.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the navigation property for the employer who modified data by the object.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        #endregion
    }
}
