/*
 * Declares three transfer shapes over ImmunizationCommonBase. The full DTO types each related
 * record with a short-DTO class. The short DTO and the model add nothing, so they carry only the
 * inherited fields.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.ProfileManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.PatientManagement
{
    /// <summary>
    /// Properties marked new stand in for inherited members of the same name and give them a
    /// short-DTO type. Reading through an ImmunizationCommonBase reference still reaches the
    /// inherited member.
    /// </summary>
    public class ImmunizationCommonDto : ImmunizationCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public new MakeCoreShortDto Make { get; set; }
        public ConsentCommonShortDto ProviderConsent { get; set; }
        public new HumanBodyPartCommonShortDto HumanBodyPart { get; set; }
        public new SellerCommonShortDto Seller { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public new ActionCommonShortDto Action { get; set; }
        public new EventCommonShortDto Event { get; set; }
        public new ActivityCommonShortDto Activity { get; set; }
        public new ContractCommonShortDto Contract { get; set; }
        public new StatusCommonShortDto CurrentStatus { get; set; }
        public new CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public new EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public new EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public new UserCommonShortDto CreatedByUser { get; set; }
        public new UserCommonShortDto ModifiedByUser { get; set; }
        public new EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto CreatedByEmployer { get; set; }
        public new EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Empty, so its instances differ from ImmunizationCommonBase only in their runtime type, as
    /// ImmunizationCommonModel's do.
    /// </summary>
    public class ImmunizationCommonShortDto : ImmunizationCommonBase
    {
    }

    public class ImmunizationCommonModel : ImmunizationCommonBase
    {
    }
}
