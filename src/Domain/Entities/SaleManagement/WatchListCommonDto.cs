/*
 * Carries the watch list across layers, mirroring WatchListCommon but replacing each interface
 * navigation with a short DTO type and dropping the ForeignKey attributes. The subcategory and
 * user members are declared nullable. Every other member is initialised with null!, which only
 * silences nullable warnings: they stay null until assigned, so readers must still check them.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class WatchListCommonDto : WatchListCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    /// <summary>
    /// The new modifier hides the base SubCategory, so a WatchListCommonBase reference reads the
    /// base member.
    /// </summary>
    new public SubCategoryCoreShortDto? SubCategory { get; set; }

    public UserCommonShortDto? User { get; set; }

    /// <summary>
    /// null! leaves this null after construction, despite the non-nullable type.
    /// </summary>
    public ConsentCommonShortDto WatcherConsent { get; set; } = null!;

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;

    public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

    public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

    public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

    public ActionCommonShortDto Action { get; set; } = null!;
    public EventCommonShortDto Event { get; set; } = null!;
    public ActivityCommonShortDto Activity { get; set; } = null!;
    public ContractCommonShortDto Contract { get; set; } = null!;
    public StatusCommonShortDto CurrentStatus { get; set; } = null!;
    public CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;
    public EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

    public UserCommonShortDto CreatedByUser { get; set; } = null!;
    public UserCommonShortDto ModifiedByUser { get; set; } = null!;

    public EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;
    public EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;
    public EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
}
