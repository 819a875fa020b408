using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.ApparatusManagement;

/// <summary>
/// Represents a machine asset that can have child entities. It belongs to a sub-category and also has its own sub-category.
/// </summary>
/// <remarks>
/// The machine asset is identified by three different IDs: (BIGINT) Key, (INT) Number, (UUID) Id.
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
/// Number(No) is an auto-increment INT. Combined with the tenant ID or the machine asset's ParentNumber (if set), it forms the unique key. <br/>
/// It is stored in the database as a INT(<see cref="int"/>).
/// </description>
/// </item>
/// </list>
/// </para>
/// </remarks>
public class MachineCommon : MachineCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Gets or sets a reference to the sub-category representing the machine type.
    /// </summary>
    /// <remarks>
    /// In addition to the sub-category that identifies this machine, another sub-category (subcategory type) is used to create a hierarchical structure.
    /// </remarks>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Gets a reference to the sub-category that represent the machine.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public new SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets a reference to the Scale Base Unit, the measurement unit that is always the first Scale Unit in the Scale Brand.
    /// </summary>
    /// <remarks>
    /// If not provided, it will retrieve the Lowest Weight Unit of this ScaleBrand if not provided.
    /// </remarks>
    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile? ScaleBase { get; set; }

    /// <summary>
    /// Gets a reference to a <see cref="ILinkingKey"/> child asset that serves as a 'foreign key' during the interaction between resources (Ex. Linking between a ScaleBrand and a BucketKey)
    /// </summary>
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey? LinkIn { get; set; }

    /// <summary>
    /// Gets a reference to a <see cref="ILinkingKey"/> child asset that serves as a 'foreign key' during the interaction between this scale brand and other resources (Ex. Linking between a ScaleBrand and a BucketKey)
    /// </summary>
    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey? LinkOut { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    /// <inheritdoc/>
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    /// <inheritdoc/>
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    /// <inheritdoc/>
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    /// <inheritdoc/>
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <inheritdoc />
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
