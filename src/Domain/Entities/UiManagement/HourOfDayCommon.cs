using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UiManagement
{
    /// <summary>
    /// Shared scalar shape of an hour-of-day record. It follows the same layout as the form data
    /// base but has no unit, consent, routing or accounting fields. Properties added here reach the
    /// entity, the transfer object and both short variants.
    /// </summary>
    public abstract class HourOfDayCommonBase : MainSubCategoryBaseEntity, IHourOfDay
    {
        /// <summary>
        /// Fixed key that identifies this entity type to the base entity. It must stay distinct
        /// from the form data key and from the keys of other entity types. All four derived shapes
        /// share it.
        /// </summary>
        public override int EntityKey => 20517;

        // SubcategoryId
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Plain int with no Range attribute, so values outside a day's hours are not rejected at
        /// this level. Any bounds have to be enforced by whatever sets it. It defaults to 0 when
        /// not set.
        /// </summary>
        public int HourNumber { get; set; }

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
        public Dictionary<string, object?>? ExtendedData { get; set; }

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
    }

    /// <summary>
    /// Stored entity with foreign-key navigations. Each ForeignKey string must match a key property
    /// name. SubCategory depends on a SubcategoryId that is expected from the base entity, not
    /// declared here. There are no unit, model or consent links, unlike the form data entity.
    /// </summary>
    public class HourOfDayCommon : HourOfDayCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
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
    /// Full transfer shape. Each navigation is replaced by the related record's short transfer
    /// form, so nesting stops after one level. The scalar Ids are also present and can disagree
    /// with a nested object that was left null.
    /// </summary>
    public class HourOfDayCommonDto : HourOfDayCommonBase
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

        #endregion

        #region UserManagement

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
    /// Short form with only the shared scalars and no nested records, so it can be embedded in
    /// other objects without recursion.
    /// </summary>
    public class HourOfDayCommonShortDto : HourOfDayCommonBase { }

    /// <summary>
    /// Adds nothing to the shared base. It is kept as a separate type so this role can change
    /// independently of the transfer objects.
    /// </summary>
    public class HourOfDayCommonModel : HourOfDayCommonBase { }
}
