/*
 * Holds the transfer shapes for a merchandise display detail. The full DTO replaces each entity
 * navigation with a short DTO under the same property name. The short DTO and the model add
 * nothing to the base class.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// Unlike the entity, it has no ForeignKey attributes and uses concrete short DTO classes
    /// rather than interfaces.
    /// </summary>
    public class MerchandiseDisplayDetailCommonDto : MerchandiseDisplayDetailCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public MerchandiseCommonShortDto Merchandise { get; set; }
        /// <summary>
        /// Qualified with CatalogueManagement because no using directive brings that namespace in;
        /// on the entity side this link is an IUnitConversionProfile.
        /// </summary>
        public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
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
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Carries only the base class members, so no related records are nested;
    /// MerchandiseDisplayDetailCommonModel below has the same shape.
    /// </summary>
    public class MerchandiseDisplayDetailCommonShortDto : MerchandiseDisplayDetailCommonBase
    {
    }

    public class MerchandiseDisplayDetailCommonModel : MerchandiseDisplayDetailCommonBase
    {
    }
}
