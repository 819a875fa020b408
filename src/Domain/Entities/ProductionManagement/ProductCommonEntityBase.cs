/*
 * Defines the product entity and its transfer and model shapes, all built on ProductCommonBase so
 * they share the same scalar columns and foreign-key ids. ProductCommon adds navigation
 * properties, each tied by a ForeignKey attribute to an id property of the base, so the id and the
 * object describe the same related row. ProductCommonDto keeps the same navigation names but types
 * them as short DTOs. ProductCommonShortDto and ProductCommonModel add no members and carry only
 * the inherited scalar data.
 */
using Npgsql;
using NpgsqlTypes;

using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Persisted product entity; each ForeignKey attribute below names the id property on
    /// ProductCommonBase that stores the related row's key, so for example Make is resolved through
    /// MakeId.
    /// </summary>
    public class ProductCommon : ProductCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Long Properties
        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCore but use separate keys, so
        /// a product can point at two different subcategory rows at once; SubcategoryTypeId is a
        /// nullable long, so that link is optional.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion Long Proterties

        #region New Object Properties
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("ModelId")]
        public IModel Model { get; set; }
        [ForeignKey("BarcodeId")]
        public IBarcode Barcode { get; set; }
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent links share the type IConsent; their distinct key properties keep them
        /// as three independent relationships.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval is recorded against both an employee and an employer, each with its own
        /// nullable key, so either can be set without the other.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creator and last modifier are each tracked as a user, an employee and an employer: six
        /// references whose keys are all nullable.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion New Object Properties
    }

    /// <summary>
    /// Transfer shape of the product: each navigation of ProductCommon reappears under the same
    /// name as a short DTO, so a related row is sent as a compact summary rather than an entity
    /// reference.
    /// </summary>
    public class ProductCommonDto : ProductCommonBase
    {
        #region Long Properties
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        #endregion Long Proterties

        #region New Object Properties
        public MakeCoreShortDto Make { get; set; }
        public ModelCoreShortDto Model { get; set; }
        public BarcodeCoreShortDto Barcode { get; set; }
        public ScaleBaseCoreShortDto ScaleBase { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// All three consents use ConsentCommonShortDto; only the property name tells which consent
        /// each one carries.
        /// </summary>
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
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion New Object Properties
    }
    /// <summary>
    /// Adds nothing to the base, so it carries scalar columns and ids only, with no related
    /// objects.
    /// </summary>
    public class ProductCommonShortDto : ProductCommonBase
    {
    }
    public class ProductCommonModel : ProductCommonBase
    {
        #region Constructor
        /// <summary>
        /// Empty constructor; properties keep their base initializers, such as FactorToUnit at 1
        /// and StackPriority at 0.
        /// </summary>
        public ProductCommonModel()
        {
        }
        #endregion Constructor
    }
}
