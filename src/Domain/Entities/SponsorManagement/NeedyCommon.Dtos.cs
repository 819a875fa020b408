/*
 * Defines the data shapes used for a needy record, all built on NeedyCommonBase. The full DTO adds
 * nested short DTOs for its related subcategory, consents, privacy policy, workflow links and
 * status, and for the people behind approval, creation and modification. The short DTO and the
 * model add nothing of their own.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SponsorManagement;

public class NeedyCommonDto : NeedyCommonBase {
   /// <summary>
   /// Both subcategory properties use the same short DTO type, so one slot holds the subcategory
   /// type and the other holds the subcategory itself.
   /// </summary>
   public SubCategoryCoreShortDto SubcategoryType { get; set; }
   public SubCategoryCoreShortDto SubCategory { get; set; }
   public ConsentCommonShortDto SponseeConsent { get; set; }
   public ConsentCommonShortDto NecessityConsent { get; set; }
   public ConsentCommonShortDto BucketDetailConsent { get; set; }
   public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
   public ConsentCommonShortDto ProposerConsent { get; set; }
   public ConsentCommonShortDto TransactionConsent { get; set; }
   public ConsentCommonShortDto ObjectConsent { get; set; }
   public ActionCommonShortDto Action { get; set; }
   public EventCommonShortDto Event { get; set; }
   public ActivityCommonShortDto Activity { get; set; }
   public ContractCommonShortDto Contract { get; set; }
   public StatusCommonShortDto CurrentStatus { get; set; }
   public CommStatusCommonShortDto CurrentCommStatus { get; set; }
   /// <summary>
   /// Approval has only employee and employer slots, while creation and modification each have
   /// user, employee and employer slots.
   /// </summary>
   public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
   public EmployerCommonShortDto ApprovedByEmployer { get; set; }
   public UserCommonShortDto CreatedByUser { get; set; }
   public UserCommonShortDto ModifiedByUser { get; set; }
   public EmployeeCommonShortDto CreatedByEmployee { get; set; }
   public EmployerCommonShortDto CreatedByEmployer { get; set; }
   public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
   public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it carries exactly what NeedyCommonBase defines.
/// </summary>
public class NeedyCommonShortDto : NeedyCommonBase {
}

public class NeedyCommonModel : NeedyCommonBase {
}
