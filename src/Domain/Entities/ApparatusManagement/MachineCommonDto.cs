/*
 * Carries a machine asset as plain data rather than as a mapped entity. It inherits every scalar
 * column and foreign-key id from MachineCommonBase, and adds a short DTO for every navigation that
 * MachineCommon declares. Each id property and its matching nested DTO are separate
 * auto-properties, so code that fills this object must set both; nothing here keeps them in step,
 * and either may be null while the other is set.
 */
namespace FenlaLin.Domain.Entities.ApparatusManagement;

using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// SubCategory is declared with new, hiding the inherited member of the same name. Reads or writes
/// through a MachineCommonBase reference reach the inherited member, not this
/// SubCategoryCoreShortDto one, so mapping code must use the derived type. Unlike their
/// MachineCommon counterparts, none of these nested members carry ForeignKey attributes.
/// </summary>
public class MachineCommonDto : MachineCommonBase
{
    /// <inheritdoc cref="MachineCommon.SubcategoryType" />
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    /// <inheritdoc cref="MachineCommon.SubCategory" />
    public new SubCategoryCoreShortDto? SubCategory { get; set; }

    /// <inheritdoc cref="MachineCommon.ScaleBase" />
    public ScaleBaseCoreShortDto? ScaleBase { get; set; }

    /// <inheritdoc cref="MachineCommon.LinkIn" />
    public LinkingKeyCommonShortDto? LinkIn { get; set; }

    /// <inheritdoc cref="MachineCommon.LinkOut" />
    public LinkingKeyCommonShortDto? LinkOut { get; set; }

    /// <inheritdoc cref="MachineCommon.PrivacyPolicy" />
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <inheritdoc cref="MachineCommon.ProposerConsent" />
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <inheritdoc cref="MachineCommon.TransactionConsent" />
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <inheritdoc cref="MachineCommon.ObjectConsent" />
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    /// <inheritdoc cref="MachineCommon.Action"/>
    public ActionCommonShortDto? Action { get; set; }

    /// <inheritdoc cref="MachineCommon.Event"/>
    public EventCommonShortDto? Event { get; set; }

    /// <inheritdoc cref="MachineCommon.Activity"/>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <inheritdoc cref="MachineCommon.Contract"/>
    public ContractCommonShortDto? Contract { get; set; }

    /// <inheritdoc cref="MachineCommon.CurrentStatus" />
    public StatusCommonShortDto? CurrentStatus { get; set; }

    /// <inheritdoc cref="MachineCommon.CurrentCommStatus" />
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    /// <inheritdoc cref="MachineCommon.ApprovedByEmployee" />
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <inheritdoc cref="MachineCommon.ApprovedByEmployer" />
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <inheritdoc cref="MachineCommon.CreatedByUser" />
    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <inheritdoc cref="MachineCommon.ModifiedByUser" />
    public UserCommonShortDto? ModifiedByUser { get; set; }

    /// <inheritdoc cref="MachineCommon.CreatedByEmployee" />
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <inheritdoc cref="MachineCommon.CreatedByEmployer" />
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    /// <inheritdoc cref="MachineCommon.ModifiedByEmployee" />
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <inheritdoc cref="MachineCommon.ModifiedByEmployer" />
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
