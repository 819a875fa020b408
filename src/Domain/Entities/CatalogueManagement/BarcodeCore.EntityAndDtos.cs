/*
 * Defines the barcode entity stored through Entity Framework and three other shapes built on the
 * same scalar base. BarcodeCore adds navigation properties, each tied by a ForeignKey attribute to
 * a named key property. BarcodeCoreDto mirrors those navigations with short DTOs of the related
 * records. BarcodeCoreShortDto and BarcodeCoreModel carry only the inherited scalars.
 */
namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Contracts.New;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;

    /// <summary>
    /// Persisted barcode; the interface is parameterised with SubCategoryCore and Guid.
    /// </summary>
    public class BarcodeCore : BarcodeCoreBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Child-Parent relations with EF
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so EF cannot infer which
        /// key belongs to which; each ForeignKey attribute names the key property for its own
        /// navigation.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }
        /// <summary>
        /// Self-reference: through ParentBarcodeId a barcode can name another barcode as its
        /// parent.
        /// </summary>
        [ForeignKey("ParentBarcodeId")]
        public IBarcode? ParentBarcode { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three consent navigations share the IConsent type and are told apart only by their key
        /// names; the same holds for the approver, creator and modifier employee, employer and user
        /// pairs below.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion        

    }

    /// <summary>
    /// Outbound shape: it has the same scalars as the entity, but each related record is replaced
    /// by a short DTO and there are no EF attributes.
    /// </summary>
    public class BarcodeCoreDto : BarcodeCoreBase
    {
        #region Child-Parent relations with EF
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public MakeCoreShortDto? Make { get; set; }
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
        /// <summary>
        /// Uses the short DTO, which has no navigations, so only one level of parent is included
        /// and a chain of parents cannot nest without end.
        /// </summary>
        public BarcodeCoreShortDto? ParentBarcode { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }


        #endregion

    }

    /// <summary>
    /// Carries only the inherited scalars; this lets a barcode be embedded elsewhere, as in
    /// ParentBarcode and the catalogue map DTO, without pulling in its relations.
    /// </summary>
    public class BarcodeCoreShortDto : BarcodeCoreBase
    {
    }

    /// <summary>
    /// Adds nothing to the base, so its fields are exactly the scalar columns.
    /// </summary>
    public class BarcodeCoreModel : BarcodeCoreBase
    {

    }
}
