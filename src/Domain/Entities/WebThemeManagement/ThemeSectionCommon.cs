using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    /// <summary>
    /// Represents a theme element that serves as a container for displaying content within a specific vertical 
    /// or horizontal theme grid positioning. Acts as a structural unit in the theme grid system, with the "Grid" 
    /// being the central entity.
    /// Contains no direct styling - that's handled by components via PageTab-PageTabItemComponent hierarchy.
    /// </summary>
    /// <remarks>
    /// 1. Injected like a column or a row in the Grid.
    /// 1. It has N [Grid Columns or Rows], hence  N PageTabs in N segments.
    /// 3. It does not have any styling; it's contained within a theme grid.
    /// 2. "Column" means stack of 'page sections' and "Row" means group of 'page sections'.
    /// 4. "Column"/"Row" value tells the position of this section within the theme grid.
    /// 5. The width and height are defined in percentages or pixels.
    /// 6. Alignment attributes control how this section is aligned within its container in the theme grid.
    /// 7. It can include features such as dial component, styled elements, privacy policy, and multi-language text.
    /// </remarks>
    public abstract class ThemeSectionCommonBase : MainSubCategoryBaseEntity, IThemeSection
    {
        /// <summary>
        /// Every type derived from this base inherits this key and none overrides it, so all of
        /// them report 10312. The page tab base reports 10311, so the two keys must stay distinct.
        /// Changing this value changes the key for every section form at once. ViewsCount, Version
        /// and SyncId carry DatabaseGeneratedOption.Identity, so values assigned in code are not
        /// sent on insert and are replaced by what the database produces. ExtendedData is mapped to
        /// a jsonb column, so its dictionary values must be serializable to JSON.
        /// ObjectAffiliationKey and the derived SubCategory are declared with new, so reads through
        /// a base-typed reference reach the inherited members instead. MinSlideSpeed, MaxSlideSpeed
        /// and DefaultSlideSpeed are TimeSpan values even though their DataType attribute names a
        /// timestamp type. Unlike the page tab, this base has IsLeftAlign rather than IsCentreAlign
        /// and has no DataDisplay member, so the two bases are not interchangeable field for field.
        /// </summary>
        public override int EntityKey => 10312;

        /// <summary>
        /// Gets or sets the ID of the associated subcategory type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for associated grid section group.
        /// </summary>
        public Guid? SectionId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for associated grid section linking information.
        /// </summary>
        public Guid? SectionLinkingId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for theme section grouping details.
        /// </summary>
        public Guid? SectionGroupingId { get; set; }

        /// <summary>
        /// Gets or sets the textual description of this theme section.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the language key associated with the description.
        /// </summary>
        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Gets or sets whether this section is the primary or main section in its row or column.
        /// </summary>
        public bool? IsMain { get; set; }

        /// <summary>
        /// Gets or sets the preferred slide speed for transitions between theme sections.
        /// </summary>
        /// <remarks>
        /// Controls the minimum speed for slide animations between sections.
        /// </remarks>
        [DataType("timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the preferred slide speed for transitions between theme sections.
        /// </summary>
        /// <remarks>
        /// Controls the maximum speed for slide animations between sections.
        /// </remarks>
        [DataType("timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the preferred default slide speed for transitions between theme sections.
        /// </summary>
        /// <remarks>
        /// Provides a default speed for slide animations when not explicitly specified by the application.
        /// </remarks>
        [DataType("timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }

        /// <summary>
        /// Gets or sets the unit of measurement for the speed control (sec or vw).
        /// </summary>
        /// <remarks>
        /// Determines the units used for slide speed and transitions.
        /// </remarks>
        public string SpeedUnit { get; set; }

        /// <summary>
        /// Gets or sets the minimum width percentage (1-100) for display purposes (portfolio). .e.g Set Width = 50% on the Frame
        /// </summary>
        /// <remarks>
        /// This determines the smallest width allowed for this section in responsive layouts.
        /// </remarks>
        public int? MinWidthInPercent { get; set; }

        /// <summary>
        /// Gets or sets the maximum height in pixels display purposes (portfolio). .e.g Get Height = 850px on the Frame 
        /// </summary>
        /// <remarks>
        /// This determines the largest height allowed for this section in the layout.
        /// </remarks>
        public int? MaxHightInPixel { get; set; }

        /// <summary>
        /// Gets or sets the size of the viewport for this theme section.
        /// </summary>
        /// <remarks>
        /// This determines the dimensions of the visible area when displaying this tabs into sections.
        /// </remarks>
        public string ViewportSize { get; set; }

        /// <summary>
        /// Gets or sets the minimum viewport size (1-100) that this section must respect.
        /// </summary>
        /// <remarks>
        /// This ensures the section remains usable even on small screens or devices.
        /// </remarks>
        public int? ViewportMinSize { get; set; }

        /// <summary>
        /// Gets or sets the maximum viewport size (1-100) that this section can utilize.
        /// </summary>
        /// <remarks>
        /// This prevents the section from taking up too much space on large screens.
        /// </remarks>
        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Gets or sets the number of times this tab has been collectively viewed.
        /// </summary>
        /// <remarks>
        /// This value is generated by the database.
        /// </remarks>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }

        /// <summary>
        /// Gets or sets the CSS styling for the HTML representation of this theme section.
        /// </summary>
        /// <remarks>
        /// Contains Cascading Style Sheets code that defines the visual appearance of this section's HTML rendering,
        /// including colors, fonts, layout, and other presentation aspects.
        /// Serializable to a unified SectionCommonDto for client rendering.
        /// </remarks>
        public string HtmlCSS { get; set; }

        /// <summary>
        /// Gets or sets the HTML data structure representation of this theme section.
        /// </summary>
        /// <remarks>
        /// Contains the DOM structure of the section's HTML content as a JSON representation,
        /// which can be used by client applications to render or modify the section's content.
        /// Serializable to a unified SectionCommonDto for client rendering.
        /// </remarks>
        public string HtmlData { get; set; }

        /// <summary>
        /// Gets or sets the compiled HTML markup for this theme section.
        /// </summary>
        /// <remarks>
        /// Contains the actual HTML that will be rendered when this section is displayed.
        /// This is the final output that combines structure, content, and styling.
        /// Serializable to a unified SectionCommonDto for client rendering.
        /// </remarks>
        public string HtmlCode { get; set; }

        /// <summary>
        /// Gets or sets the JSON representation of the full HTML structure as a JSON object.
        /// </summary>
        /// <remarks>
        /// Contains a JSON representation of the complete HTML structure including elements,
        /// attributes, and content, which can be used by frontend frameworks for rendering
        /// or manipulating the HTML content dynamically.
        /// </remarks>
        public string HtmlJson { get; set; }

        /// <summary>
        /// Gets the file path to the theme section image.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// Gets or sets the icon GUID or reference identifier for the theme section.
        /// </summary>
        /// <remarks>
        /// This icon is displayed in tab headers to help users identify different content areas.
        /// </remarks>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the infographic type for this tab.
        /// </summary>
        /// <remarks>
        /// This determines the type of data visualization to use when displaying this content.
        /// </remarks>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Gets or sets the card view options for this theme section.
        /// </summary>
        /// <remarks>
        /// Controls how the section's cards are displayed.
        /// </remarks>
        public CardView CardView { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the title should be left-aligned.
        /// </summary>
        public bool? IsLeftAlign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the title should be right-aligned.
        /// </summary>
        public bool? IsRightAlign { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether dial functionality should be kept for this theme section.
        /// </summary>
        /// <remarks>
        /// This determines whether the GSM dial pad should be displayed on the card.
        /// </remarks>
        public bool? IsUserDial { get; set; }

        /// <summary>
        /// Gets or sets the number assigned to the dial component.
        /// </summary>
        /// <remarks>
        /// This specifies the phone number to be dialed from this theme section.
        /// </remarks>
        public DialNumber DialNumber { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy identifier associated with this theme section.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Gets or sets the consent identifier for the proposer involved in this theme section.
        /// </summary>
        /// <remarks>
        /// Used when the theme section is part of an application process, tracking consent of the applicant.
        /// </remarks>
        public Guid? ProposerConsentId { get; set; }

        #region "Proposer Properties - Proposal/ProposerAffiliation Antonym"

        /// <summary>
        /// Gets or sets the unique identifier for the Proposal associated with this section part.
        /// This property is compatible with Core Code Interchange and represents request-related information.
        /// </summary>
        /// <example>
        /// Used when a theme section is awaiting approval and needs to track its associated request.
        /// </example>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Gets or sets the unique key for the Proposal associated with this section part.
        /// This property is compatible with Core Code Interchange and represents request-related information.
        /// </summary>
        /// <example>
        /// Used when a theme section is awaiting approval and needs to track its associated request.
        /// </example>
        public long? ProposerKey { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets the consent identifier needed for Transaction completion.
        /// </summary>
        /// <remarks>
        /// Links to a consent record that must be approved before the transaction can be completed.
        /// </remarks>
        public Guid? TransactionConsentId { get; set; }

        #region "Transaction Properties - Default Payment Details"

        /// <summary>
        /// Gets or sets the financial Transaction core identifier Id that requested the payment for web theme section.
        /// </summary>
        /// <remarks>
        /// Represents the Primary Id of a financial transaction record (<see cref="ITransactionCore{TKey}"/>)
        /// that indicates the payment amount and details required for this web theme section.
        /// </remarks>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the financial transaction core unique key for the payment that requested for web theme section.
        /// </summary>
        /// <remarks>
        /// Represents the immutable unique key of a financial transaction record (<see cref="ITransactionCore{TKey}"/>)
        /// that indicates the payment amount and details required for this web theme section.
        /// </remarks>
        public long? TransactionKey { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets the consent identifier needed for object interaction with the proposal.
        /// </summary>
        /// <remarks>
        /// Links to a consent record that must be approved before an object can be associated with this content.
        /// </remarks>
        public Guid? ObjectConsentId { get; set; }

        #region "Object Properties - Default Object Details"

        /// <summary>
        /// Gets or sets the unique identifier for the associated object.
        /// </summary>
        /// <remarks>
        /// Represents the primary GUID identifier of the object for web theme section.
        /// </remarks>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the object core unique key for web theme section.
        /// </summary>
        /// <remarks>
        /// Represents the immutable unique key for the object for web theme section.
        /// </remarks>
        public new long? ObjectAffiliationKey { get; set; }
        #endregion

        #region "Audited and Extended Properties"

        /// <summary>
        /// Gets or sets the extended data for the object, stored as a JSONB column in the DB.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion

        #region "Message Broker - Exchange Binding Properties"

        /// <summary>
        /// Gets or sets the exchange name for messaging.
        /// </summary>
        /// <remarks>
        /// Specifies which message exchange should handle messages related to this theme section.
        /// </remarks>
        public string ExchangeName { get; set; }

        /// <summary>
        /// Gets or sets the routing key for message handling.
        /// </summary>
        /// <remarks>
        /// Used to direct messages related to this theme section to the appropriate consumers.
        /// The format depends on the messaging system being used.
        /// </remarks>
        public string RoutingKey { get; set; }

        /// <summary>
        /// Gets or sets the message headers.
        /// </summary>
        /// <remarks>
        /// Key-value pairs that provide additional metadata for messages about this theme section.
        /// </remarks>
        public string Headers { get; set; }

        /// <summary>
        /// Gets or sets the message type identifier.
        /// </summary>
        /// <remarks>
        /// Specifies the type of message being sent about this theme section.
        /// </remarks>
        public string MessageType { get; set; }

        /// <summary>
        /// Gets or sets the message priority.
        /// </summary>
        /// <remarks>
        /// Determines the processing priority of messages about this theme section (higher values indicate higher priority).
        /// </remarks>
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the reply-to queue name.
        /// </summary>
        /// <remarks>
        /// Specifies the queue where responses to messages about this theme section should be sent.
        /// </remarks>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether messages about this theme section should be persisted.
        /// </summary>
        /// <remarks>
        /// Determines if messages should be stored durably to prevent loss in case of system failures.
        /// </remarks>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Gets or sets the message expiration time.
        /// </summary>
        /// <remarks>
        /// Specifies when messages about this theme section should expire and be discarded.
        /// </remarks>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Gets or sets the accounting identifier.
        /// </summary>
        /// <remarks>
        /// Used for tracking financial transactions related to this theme section.
        /// </remarks>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// Gets or sets the parent correlation identifier.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the unique correlation identifier.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Gets or sets the tracking number.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region "Work-Flow State Properties"

        /// <summary>
        /// Gets or sets the unique identifier for the current action taken on this theme section.
        /// </summary>
        /// <remarks>
        /// Represents the current action being taken on this theme section.
        /// </remarks>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current event raised on this theme section.
        /// </summary>
        /// <remarks>
        /// Represents the current event being processed for this theme section.
        /// </remarks>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current activity performed on this theme section.
        /// </summary>
        /// <remarks>
        /// Represents the current activity being performed on this theme section.
        /// </remarks>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current contract associated with this theme section.
        /// </summary>
        /// <remarks>
        /// Represents the current contract related to this theme section.
        /// </remarks>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Gets or sets the current position in the workflow sequence.
        /// </summary>
        /// <remarks>
        /// Numeric indicator of the theme section's position in its workflow.
        /// </remarks>
        public int CurrentState { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current status of this theme section.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the current communication status of this theme section.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the certification status of this theme section.
        /// </summary>
        /// <remarks>
        /// Certification properties are used for navigation across different states.
        /// </remarks>
        public Certification Certification { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the theme section requires additional consent or information.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the content has been approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the date and time when the theme section was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employee who approved the theme section.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employer or acting employee who approved the theme section.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region "System Properties - MBS internal structure"

        /// <summary>
        /// Gets or sets the serialization version of the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the synchronization ID for client/server synchronization.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// Indicates whether the data is broadcast.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of the object.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Indicates whether the data is being downloaded or synced over the air.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// Indicates whether the messages are time delayed or normal messages.
        /// </summary>
        /// <remarks>
        /// Used for processing bulk messages in MBE, where this flag is true for delayed queues and false for normal message push to queues.
        /// </remarks>
        public bool IsDeltaServe { get; set; }
        #endregion

        #region "System Properties - Access Control, Auditing and Lifecycle Management"
        /// <summary>
        /// Created By Employee Id - from which [Employeement -> Employee -> User] can be found
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Created By Employer Id - from which [Employeement -> Employer] can be found
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Modified By Employee Id - from which [Employeement -> Employee -> User] can be found
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Modified By Employer Id - from which [Employeement -> Employer] can be found
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        /// <summary>
        /// When Distributed, Make Geo Reference Id
        /// </summary>
        public Guid? MakeId { get; set; }
    }

    /// <summary>
    /// Represents a section in a theme grid, providing a flexible container for content.
    /// ThemeSections define the visual layout and styling for content areas in the theme grid system.
    /// This base class contains all properties shared by any DTOs or Entity stores of Theme page section information.
    /// </summary>
    /// <remarks>
    /// This class serves as the base for both entity and model representations of grid sections in the system.
    /// It extends MainSubCategoryBaseEntity to inherit common entity properties and includes specific properties
    /// needed for rendering and positioning sections within a grid layout.
    /// </remarks>
    public class ThemeSectionCommon : ThemeSectionCommonBase
    {
        /// <summary>
        /// Gets or sets the subcategory type navigation property.
        /// </summary>
        /// <remarks>
        /// Represents the navigation property to the associated SubCategoryCore entity.
        /// </remarks>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Gets or sets the sub-category reference.
        /// </summary>
        /// <remarks>
        /// Represents the navigation property to the associated SubCategoryCore entity.
        /// </remarks>
        [ForeignKey("SubcategoryId")]
        public new SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the navigation property to the associated Make entity.
        /// </summary>
        /// <remarks>
        /// Represents the navigation link to the Make entity.
        /// </remarks>
        [ForeignKey(nameof(MakeId))]
        public IMake? Make { get; set; }

        /// <summary>
        /// Gets or sets the reference to the linking key.
        /// </summary>
        [ForeignKey(nameof(SectionId))]
        public ILinkingKey Section { get; set; }

        /// <summary>
        /// Gets or sets the reference to the linking key.
        /// </summary>
        [ForeignKey(nameof(SectionLinkingId))]
        public ILinkingKey SectionLinking { get; set; }

        /// <summary>
        /// Gets or sets the reference to the linking key.
        /// </summary>
        [ForeignKey(nameof(SectionGroupingId))]
        public ILinkingKey SectionGrouping { get; set; }

        /// <summary>
        /// Gets or sets the privacy policy reference.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Gets or sets the proposer consent reference.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// Gets or sets the transaction consent reference.
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// Gets or sets the object consent reference.
        /// </summary>
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Gets or sets the description of the current action for this entity property state.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        /// <summary>
        /// Gets or sets the description of the current event for this entity lifecycle.
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        /// <summary>
        /// Gets or sets the description of the current activity for this entity.
        /// </summary>
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        /// <summary>
        /// Gets or sets the terms and conditions or rules for this entity operation.
        /// </summary>
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        /// <summary>
        /// Gets or sets the current status of this entity.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the current communication status of this entity.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Navigation property for the employee who approved this entity.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// Navigation property for the employer who approved this entity.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employee who created this entity.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employer who created this entity.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employee who last modified this entity.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the employer who last modified this entity.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
