/*
 * Declares the transfer shapes for designation records: a full DTO that adds one short DTO per
 * related record on top of the shared DesignationCommonBase fields, plus a short DTO and a model
 * that add nothing to that base.
 */
namespace FenlaLin.Domain.Entities.EmployeeManagement;

using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;

using UserManagement = FenlaLin.Domain.Entities.UserManagement;

/// <summary>
/// Each property stands in for a related record as that record's short DTO. The employee audit
/// references use EmployeeCommonShortDto, which adds no references of its own, so they do not nest
/// any further.
/// </summary>
public class DesignationCommonDto : DesignationCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    public UserManagement::PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

public class DesignationCommonShortDto : DesignationCommonBase
{
}

public class DesignationCommonModel : DesignationCommonBase
{
}

public class DesignationShortDto
{
}
