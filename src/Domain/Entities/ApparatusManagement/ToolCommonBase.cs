using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ApparatusManagement.Interface;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.ApparatusManagement;

/// <summary>
/// Represents a tool asset that can have child entities. It belongs to a sub-category and also has its own sub-category.
/// </summary>
/// <remarks>
/// The tool asset is identified by three different IDs: (BIGINT) Key, (INT) Number, (UUID) Id.
/// <para>
/// <list type="simple">
/// <item>
/// <term>Id</term>
/// <description>
/// The ID is a UUID that replaces the older three-part ID system (Organization, Category, and Key). <br/>
/// Organization = TenantId, Category = CategoryNo, and Key = Key. <br/>
/// The Id is stored in the database as a UUID (<see cref="Guid"/>).
/// </description>
/// </item>
/// <item>
/// <term>Key</term>
/// <description>
/// The Key is an auto-increment BIGINT. <br/>
/// - It serves as the primary key for the table. <br/>
/// - It never changes once assigned. <br/>
/// - It is stored in the database as a BIGINT (<see cref="long"/>).
/// </description>
/// </item>
/// <item>
/// <term>Number</term>
/// <description>
/// Number(No) is an auto-increment INT. Combined with the tenant ID or the tool asset's ParentNumber (if set), it forms the unique key. <br/>
/// It is stored in the database as a INT(<see cref="int"/>).
/// </description>
/// </item>
/// </list>
/// </para>
/// </remarks>
public abstract class ToolCommonBase : MainSubCategoryBaseEntity, ITool
{
    /// <summary>
    /// Gets or sets a reference to a Consent.
    /// </summary>
    /// <remarks>
    /// A Consent is an legal agreement between two parties: personal (individual) or professional (company/organization).
    /// </remarks>
    public Guid? ToolConsentId { get; set; }

    /// <inheritdoc />
    public override int EntityKey => 20612;

    /// <summary>
    /// Gets or sets a reference to the sub-category representing the tool type.
    /// </summary>
    /// <remarks>
    /// In addition to the sub-category that identifies this tool, another sub-category (subcategory type) is used to create a hierarchical structure.
    /// </remarks>
    public long? SubcategoryTypeId { get; set; }

    // Using EF Core to map the following Attributes and Fields
    /// <inheritdoc cref="AccountingAffiliationBaseEntity.NumberAffiliationKey" />
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ToolNo { get; set; }

    /// <summary>
    /// Gets or sets a reference to the good.
    /// </summary>
    public Guid? GoodId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the good capacity.
    /// </summary>
    public Guid? CapacityId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the barcode, which is a unique numerical identifier for the tool.
    /// </summary>
    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the tool unit used for measuring the loads being weighted on this scale.
    /// </summary>
    public Guid? ScaleUnitId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the scale measurement unit used for measuring the loads being weighted on this scale.
    /// </summary>
    public Guid? UnitId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the Scale Base Unit, the measurement unit that is always the first Scale Unit in the Tool Brand. <br />
    /// If not provided, it will be set to the Scale Unit of the Scale Base.
    /// </summary>
    public Guid? BaseUnitId { get; set; }

    /// <summary>
    /// Gets or sets a reference to the Scale Base.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }

    /// <summary>
    /// Gets or sets the default measurement unit value used for calculating the load in the scale. <br/>
    /// Measurements with a DefaultUnitValue of 0 or 1 (or null) do not increment the total load.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal? DefaultUnitValue { get; set; }

    /// <summary>
    /// Gets or sets the conversion Factor between the Scale Base and the Scale Unit.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    public decimal FactorToUnit { get; set; } = decimal.One;


    // Additional properties:
    /// <summary>
    /// Gets or sets an indication (true/false) whether the machine has a front attachment that can be expanded or left in it's collapsed form (Example of such machines: Forklift)
    /// </summary>
    public bool? IsFrontAttachment { get; set; }

    /// <summary>
    /// Gets or sets an indication (true/false) whether the machine has a rear attachment that can be expanded or left in it's collapsed form (Example of such machines: Forklift)
    /// </summary>
    public bool? IsRearAttachment { get; set; }

    /// <summary>
    /// Gets or sets an indication (true/false) whether the machine has a side attachment that can be expanded or left in it's collapsed form (Example of such machines: Forklift)
    /// </summary>
    public bool? IsSideAttachment { get; set; }

    /// <summary>
    /// Gets or sets a reference to a <see cref="ILinkingKey"/> child asset that serves as a 'foreign key' during the interaction between resources (Ex. Linking between a ScaleBrand and a BucketKey)
    /// </summary>
    public long? LinkInId { get; set; }

    /// <summary>
    /// Gets or sets a reference to a <see cref="ILinkingKey"/> child asset that serves as a 'foreign key' during the interaction between this scale brand and other resources (Ex. Linking between a ScaleBrand and a BucketKey)
    /// </summary>
    public long? LinkOutId { get; set; }

    /// <summary>
    /// Gets or sets the message to be displayed while linking with this <see cref="ILinkingKey"/>
    /// </summary>
    /// <remarks>
    /// Format: “<see cref="subject"/> has been linked with <see cref="thisLinkingKey"/> and will provide the functionality that this <see cref="ILinkingKey"/> provides.”
    /// </remarks> 
    public string? LinkingMessage { get; set; }

    /// <summary>
    /// Gets or sets the lingo key to be retrieved depending on the user culture to be displayed while linking with this <see cref="ILinkingKey"/>
    /// </summary>
    public int? LinkingMessageLingoKey { get; set; }

    /// <summary>
    /// Gets or sets the file name of the icon that will be shown on the UI to visually describe this grouping mechanism.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Gets or sets the <see cref="InfographicType">type</see> of infographic that will be reflected in the icon appearance.
    /// </summary>
    public InfographicType Infographic { get; set; }

    // "AdministrativeData"
    /// <inheritdoc />
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    /// <inheritdoc />
    public string? ToolCode { get; set; }

    /// <inheritdoc />
    public bool? IsMachineTool { get; set; }

    /// <inheritdoc />
    public bool? IsPowerTool { get; set; }

    /// <inheritdoc />
    public Guid? PrivacyPolicyId { get; set; }

    /// <inheritdoc />
    public Guid? ProposerConsentId { get; set; }

    /// <inheritdoc />
    public Guid? ProposerId { get; set; }

    /// <inheritdoc />
    public long? ProposerKey { get; set; }

    /// <inheritdoc />
    public Guid? TransactionConsentId { get; set; }

    /// <inheritdoc />
    public Guid? TransactionId { get; set; }

    /// <inheritdoc />
    public long? TransactionKey { get; set; }

    /// <inheritdoc />
    public Guid? ObjectConsentId { get; set; }

    /// <inheritdoc />
    public Guid? ObjectId { get; set; }

    /// <inheritdoc />
    public long? ObjectAffiliationKey { get; set; }

    /// <inheritdoc />
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <inheritdoc />
    public string? ExchangeName { get; set; }

    /// <inheritdoc />
    public string? RoutingKey { get; set; }

    /// <inheritdoc />
    public string? Headers { get; set; }

    /// <inheritdoc />
    public string? MessageType { get; set; }

    /// <inheritdoc />
    public int? Priority { get; set; }

    /// <inheritdoc />
    public string? ReplyToQueue { get; set; }

    /// <inheritdoc />
    public bool? IsPersisted { get; set; }

    /// <inheritdoc />
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <inheritdoc />
    public int? AccountingKey { get; set; }

    /// <inheritdoc />
    public Guid? ParentCorrelationId { get; set; }

    /// <inheritdoc />
    public Guid? CorrelationId { get; set; }

    /// <inheritdoc />
    public Guid? TrackingNumber { get; set; }

    /// <inheritdoc />
    public Guid? ActionId { get; set; }

    /// <inheritdoc />
    public Guid? EventId { get; set; }

    /// <inheritdoc />
    public Guid? ActivityId { get; set; }

    /// <inheritdoc />
    public Guid? ContractId { get; set; }

    /// <inheritdoc />
    public int CurrentState { get; set; }

    /// <inheritdoc />
    public Guid? CurrentStatusId { get; set; }

    /// <inheritdoc />
    public Guid? CurrentCommStatusId { get; set; }

    /// <inheritdoc />
    public Certification Certification { get; set; }

    /// <inheritdoc />
    public bool? IsRequisite { get; set; }

    /// <inheritdoc />
    public bool? IsApproved { get; set; }

    /// <inheritdoc />
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <inheritdoc />
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <inheritdoc />
    public Guid? ApprovedByEmployerId { get; set; }

    /// <inheritdoc />
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <inheritdoc />
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <inheritdoc />
    public bool IsBroadcast { get; set; }

    /// <inheritdoc />
    public DateTime Timestamp { get; set; }

    /// <inheritdoc />
    public bool IsDownload { get; set; }

    /// <inheritdoc />
    public bool IsDeltaServe { get; set; }

    /// <inheritdoc />
    public Guid? CreatedByUserId { get; set; }

    /// <inheritdoc />
    public Guid? ModifiedByUserId { get; set; }

    /// <inheritdoc />
    public Guid? CreatedByEmployeeId { get; set; }

    /// <inheritdoc />
    public Guid? CreatedByEmployerId { get; set; }

    /// <inheritdoc />
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <inheritdoc />
    public Guid? ModifiedByEmployerId { get; set; }
}
