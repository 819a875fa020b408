using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.UiManagement
{
    /// <summary>
    /// Shared scalar shape of a form data record. The stored entity, the full transfer object and
    /// both short variants derive from it, so a property added here shows up in all four.
    /// Relationship navigations are declared only on the subclasses, each typed for its role.
    /// </summary>
    public abstract class FormDataCommonBase : MainSubCategoryBaseEntity, IFormData
    {
        /// <summary>
        /// Fixed key that identifies this entity type to the base entity. Every subclass inherits
        /// the same value, so the entity, transfer object and short forms all report one type.
        /// Changing it detaches records from anything that stores or compares this key.
        /// </summary>
        public override int EntityKey => 20511;

        // SubcategoryId
        public long? SubcategoryTypeId { get; set; }

        // ModelId
        public Guid? ModelId { get; set; }

        // FormFieldConsentId
        public Guid? FormFieldConsentId { get; set; }

        // FormFieldId
        public Guid? FormFieldId { get; set; }

        /// <summary>
        /// Nullable flag, so a record can mean "not stated" as well as true or false. Code reading
        /// it has to handle null separately from false.
        /// </summary>
        public bool? IsAcquiredData { get; set; }

        /// <summary>
        /// Nullable like the acquired flag, and null is distinct from false. Nothing in this class
        /// links the two flags, so any combination of values can be stored.
        /// </summary>
        public bool? IsRequiredData { get; set; }

        /// <summary>
        /// Only the identifier is stored here. No navigation property in these classes points at
        /// it, so loading the related record is up to the caller.
        /// </summary>
        public Guid? BarcodeId { get; set; }

        // Magnitud Unit
        public Guid? ScaleUnitId { get; set; }

        // Unit
        public Guid? UnitId { get; set; }

        // BaseUnit
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// Stored as numeric(18,6), which keeps at most twelve digits before the decimal point and
        /// six after. The Range attribute rejects negative values only when validation runs. Null
        /// passes Range, so an unset value is allowed. Compared against other records only after
        /// multiplying by FactorToUnit.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// Define if a <see cref="FormData"/> is Predecessor or antecessor of any protocol
        /// </summary>
        public bool? IsPredecessor { get; set; }

        /// <summary>
        /// Define if a <see cref="FormData"/> is Successor or successor of anomalous
        /// data
        /// </summary>
        public bool? IsSuccessor { get; set; }



        /// <summary>
        /// Represent a class of icon-all css of the service to show as a visual reference in the front end
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// Define a graphs presentation set to use in a front-end
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Ui information for each form field
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? FormDataUi { get; set; }

        /// Privacy Policy ID
        public Guid? PrivacyPolicyId { get; set; }

        // Proposer Consent ID
        public Guid? ProposerConsentId { get; set; }

        // Proposer Base ID
        public Guid? ProposerId { get; set; }

        // Proposer Key
        public long? ProposerKey { get; set; }

        // Transaction Consent ID
        public Guid? TransactionConsentId { get; set; }

        // Transaction Base ID
        public Guid? TransactionId { get; set; }

        // Transaction Key
        public long? TransactionKey { get; set; }

        // Object Consent ID
        public Guid? ObjectConsentId { get; set; }

        // Object Base ID
        public Guid? ObjectId { get; set; }

        // Object Affiliation Key
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Free-form key/value data mapped to a jsonb column. It is a plain Dictionary, so editing
        /// it in place may not be picked up as a change unless the mapping tracks it. Assigning a
        /// new dictionary is the sure way to have it saved. Values are object?, so after a round
        /// trip through JSON they may come back as JSON element types and not the original CLR
        /// types.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }

        /// <summary>
        /// The RabbitMQ exchange name.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// The RabbitMQ routing key.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// The headers of the message.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// The message type.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// The priority of the message.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// The queue to which the response should be sent.
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Indicates whether the message should be persisted.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// The expiration time of the message.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        ///*
        // * AccountingKey is used to set the delivery charges for each of the server's services
        // * where C is the public key that we created for the control and N may be one or more paths to access the public key
        // * to verify the account for the charges
        // */
        /// <summary>
        /// <para>AccountingKeyC.N</para>
        /// <para>1001 : Balance in $ </para>
        /// <para>1100 : Sprites </para>
        /// <para>1110 : Sprite adds for each request</para>
        /// <para>1300 : Moderations </para>
        /// <para>1400 : Push notification</para>
        /// <para>1600 : EpaYco Web Checkout</para>
        /// <para>2120 : Payments Version Serve</para>
        /// <para>2125 : Payments Token Serve</para>
        /// <para>2130 : Payments Store Serve</para>
        /// <para>2140 : Payments Subscriptions Serve</para>
        /// <para>2150 : Payments Profile Serve</para>
        /// <para>2160 : Payments Transactions Serve</para>
        /// <para>2170 : Payments TransactionHistory Serve</para>
        /// <para>2500 : Secure tokenization</para>
        /// <para>EpaycoSettlingKey = 3103 ;</para>
        /// <para>EpaycoSettlingPartnerKey = 3104 ;</para>
        /// <para>UserBbySettlingKey = 3106 ;</para>
        /// <para>SmsBancolombiaKey = 3114 ;</para>
        /// </summary>
        public int? AccountingKey { get; set; }


        /// <summary>
        /// A UUID provided by a parent activity for tracking occurences
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// A UUID for tracking occurrences
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// A UUID for general transaction tracking number, also known as Folio
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Business rule associated with the ContractId.
        /// This must be present in the line ContractVersions (PreviousStateId or CurrentStateId)
        /// This field relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Event that represents a business context that is a set of states, actions, activities that respond to certain business rule in the context of a contract.
        /// This must exist in the line ContractVersions (LabelPreviousStateId or LabelCurrentStateId)
        /// This relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// The activity carried out by a business Contract.
        /// It only exists in the line CategoryTypes(1005)
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// The agreement that covers the relationship between a client and a provider or customer with an employee of the system or any other person
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// System state where this entity is presently at.
        /// Clients should not set this. Only the server core.
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Business status associated with the ContractId.
        /// This must exist in the line ContractVersions (PreviousStateId or CurrentStateId) and the CurrentCommStatusId
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Communication status based on the status of the business contract defined in the CurrentStatusId
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Data certification type. Nonce = 0
        /// </summary>
        public Certification Certification { get; set; } = Certification.None;

        /// <summary>
        /// Analysis for database management field regarding the necessity for data persistence
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates whether the current object has been approved by the employer or not
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the entity was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the ApprovedByEmployeeId.
        /// This property represents the unique identifier of the employee who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the employer who approved the record.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the value is used for optimistic concurrency checking, which helps prevent conflicting updates to the same data
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets and Sets SyncId property, A synchronization ID is assigned to each piece of data received by
        /// the client on each request to the server. This ID is automatically incremented in the database and
        /// its main function is to enable clients to exchange data with each other
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Gets and Sets IsBroadcast property, Determine if the data has been synced for all devices that do not
        /// have the same ClientId of the data. Example: If the user has cell phone and desktop computer, this will
        /// determine if the device received the data
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Gets or sets the timestamp when the entity was created.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets and sets indicating whether the record should be downloaded.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Gets and Sets IsDeltaServe property. This field is used to notify that the record should be downloaded by the clients.
        /// If set to <c>true</c>, clients should download this record to perform synchronization.
        /// Default is <c>false</c>.
        /// </summary>
        public bool IsDeltaServe { get; set; } = default;

        // CreatedByUserId
        public Guid? CreatedByUserId { get; set; }

        // ModifiedByUserId
        public Guid? ModifiedByUserId { get; set; }

        // CreatedByEmployeeId
        public Guid? CreatedByEmployeeId { get; set; }

        // CreatedByEmployerId
        public Guid? CreatedByEmployerId { get; set; }

        // ModifiedByEmployeeId
        public Guid? ModifiedByEmployeeId { get; set; }

        // ModifiedByEmployerId
        public Guid? ModifiedByEmployerId { get; set; }

        // the scale base unit of the store client
        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// <para>Similar to the UnitConversionProfile field 'ToBaseUnitBaseUnitMultiplier'</para>
        /// <para>The <c>FactorToUnit</c> property indicates the factor that this DetailsLot has for the base measurement unit</para>
        /// <para>Only the product of this field with the <see cref="DefaultUnitValue"/> field can serve as a basis for
        /// comparison with other Lots where the <c>FactorToUnit</c> is the base measurement unit of the store that sells
        /// the product.
        /// </para>
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1m;
    }

    /// <summary>
    /// Stored entity. It adds the foreign-key navigations on top of the shared scalars. Each
    /// ForeignKey attribute names the property that holds the key, so renaming a key property means
    /// updating the string here as well. SubCategory refers to a SubcategoryId key that is not
    /// declared in this class and is expected from the base entity. SubcategoryType uses the long
    /// SubcategoryTypeId key, while the interface is parameterised on Guid, so the two subcategory
    /// links use different key types.
    /// </summary>
    public class FormDataCommon : FormDataCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        #region Relationships

        /// <summary>
        /// <para>Represents the type of subcategory for the entity.</para>
        /// </summary>
        /// <value>
        /// This property contains details about the subcategory type, including its unique identifier,
        /// reference key, name, description, and associated configurations.
        /// </value>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// <para>Represents the type of subcategory for the entity.</para>
        /// </summary>
        /// <value>
        /// This property contains details about the subcategory type, including its unique identifier,
        /// reference key, name, description, and associated configurations.
        /// </value>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Field mapping model that contains the <see cref="SubcategoryId"/> associated with the business module
        /// </summary>
        [ForeignKey("ModelId")]
        public IModelField? Model { get; set; }

        /// <summary>
        /// Tied by FormFieldConsentId. The proposer, transaction and object consents follow the
        /// same pattern, each with its own key, so one record can point at up to four separate
        /// consents.
        /// </summary>
        [ForeignKey("FormFieldConsentId")]
        public IConsent? FormFieldConsent { get; set; }

        /// <summary>
        /// the scale base unit of the store client
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

        /// <summary>
        /// Template that contains the privacy policy, It is related to applications such as the Seekers, where there are
        /// "Proposals" and areas such as those associated with the web, "Tendencies"
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        /// <summary>
        /// The proposal consent is to define the necessary terms for the use of a contract service,
        /// which will implement the unique key of the user to verify the approval of it.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// The transaction consent is to define the necessary terms when the subject requires the
        /// use of a contract service where an object is used that is located in a database and can
        /// implement the unique key of the user to verify the approval of it.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }


        /// <summary>
        /// The object consent is to define the necessary terms when the subject requires the
        /// use of a contract service where an object is used that is located in a database and can
        /// implement the unique key of the user to verify the approval of it.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #region OperativeForm

        /// <summary>
        /// Business rule associated with the ContractId.
        /// This must be present in the line ContractVersions (PreviousStateId or CurrentStateId)
        /// This field relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Event that represents a business context that is a set of states, actions, activities that respond to certain business rule in the context of a contract.
        /// This must exist in the line ContractVersions (LabelPreviousStateId or LabelCurrentStateId)
        /// This relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// The activity carried out by a business Contract.
        /// It only exists in the line CategoryTypes(1005)
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>
        /// The agreement that covers the relationship between a client and a provider or customer with an employee of the system or any other person
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Business status associated with the ContractId.
        /// This must exist in the line ContractVersions (PreviousStateId or CurrentStateId) and the CurrentCommStatusId
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// Communication status based on the status of the business contract defined in the CurrentStatusId
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the employee who approved the entity.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who approved the entity.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion



        #endregion

        #region UserManagement

        /// <summary>
        /// Gets or sets the user who created the resource.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the user who last modified the resource.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the employee who created the entity.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who created the entity.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the employee who last modified the entity.
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who last modified the entity.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Full transfer shape. It swaps each navigation for the short transfer form of the related
    /// record, so related data nests only one level deep and the graph cannot loop back. It has no
    /// ForeignKey attributes. Each nested short object is filled by whatever maps it, and the
    /// scalar Id properties are kept alongside, so an Id can be set while its nested object stays
    /// null.
    /// </summary>
    public class FormDataCommonDto : FormDataCommonBase
    {

        #region Relationships


        /// <summary>
        /// <para>Represents the type of subcategory for the entity.</para>
        /// </summary>
        /// <value>
        /// This property contains details about the subcategory type, including its unique identifier,
        /// reference key, name, description, and associated configurations.
        /// </value>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// <para>Represents the type of subcategory for the entity.</para>
        /// </summary>
        /// <value>
        /// This property contains details about the subcategory type, including its unique identifier,
        /// reference key, name, description, and associated configurations.
        /// </value>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// Field mapping model that contains the <see cref="SubcategoryId"/> associated with the business module
        /// </summary>
        public ModelFieldCoreShortDto? Model { get; set; }

        /// <summary>
        /// Uses the same short consent type as the other three consent slots. Only the property
        /// name tells them apart, so the mapper has to pair each one with the matching Id.
        /// </summary>
        public ConsentCommonShortDto? FormFieldConsent { get; set; }

        /// <summary>
        /// the scale base unit of the store client
        /// </summary>
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

        /// <summary>
        /// Template that contains the privacy policy, It is related to applications such as the Seekers, where there are
        /// "Proposals" and areas such as those associated with the web, "Tendencies"
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


        /// <summary>
        /// The proposal consent is to define the necessary terms for the use of a contract service,
        /// which will implement the unique key of the user to verify the approval of it.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// The transaction consent is to define the necessary terms when the subject requires the
        /// use of a contract service where an object is used that is located in a database and can
        /// implement the unique key of the user to verify the approval of it.
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }


        /// <summary>
        /// The object consent is to define the necessary terms when the subject requires the
        /// use of a contract service where an object is used that is located in a database and can
        /// implement the unique key of the user to verify the approval of it.
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #region OperativeForm

        /// <summary>
        /// Business rule associated with the ContractId.
        /// This must be present in the line ContractVersions (PreviousStateId or CurrentStateId)
        /// This field relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Event that represents a business context that is a set of states, actions, activities that respond to certain business rule in the context of a contract.
        /// This must exist in the line ContractVersions (LabelPreviousStateId or LabelCurrentStateId)
        /// This relates the step or business rule that wants to execute in the ContractId context.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// The activity carried out by a business Contract.
        /// It only exists in the line CategoryTypes(1005)
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>
        /// The agreement that covers the relationship between a client and a provider or customer with an employee of the system or any other person
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Business status associated with the ContractId.
        /// This must exist in the line ContractVersions (PreviousStateId or CurrentStateId) and the CurrentCommStatusId
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// Communication status based on the status of the business contract defined in the CurrentStatusId
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// Gets or sets the employee who approved the entity.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who approved the entity.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the user who created the resource.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// Gets or sets the user who last modified the resource.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// Gets or sets the employee who created the entity.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who created the entity.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the employee who last modified the entity.
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the employer who last modified the entity.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Short form. It carries every shared scalar, including jsonb data and routing fields, but no
    /// nested related records. That makes it safe to place inside other transfer objects without
    /// causing recursion.
    /// </summary>
    public class FormDataCommonShortDto : FormDataCommonBase { }

    /// <summary>
    /// Adds nothing to the shared base. It exists as a separate type so this role can change later
    /// without affecting the transfer objects.
    /// </summary>
    public class FormDataCommonModel : FormDataCommonBase { }
}
