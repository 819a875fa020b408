/*
 * Shapes a production record for output, replacing each entity navigation of ProductionCommon with
 * a short DTO of the same name. The scalar fields come from the shared ProductionCommonBase. The
 * short DTO and model classes add no members, so they carry only the base fields and none of the
 * related records.
 */
using System;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    public class ProductionCommonDto : ProductionCommonBase
    {
        public ConsentCommonShortDto ProductionConsent { get; set; }

        #region Subject

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Catalogue, Condition and ScaleBase appear here but not in ProductMaterialCommonDto.
        /// ScaleBase uses ScaleBaseCoreShortDto, while the entity types it as
        /// IUnitConversionProfile.
        /// </summary>
        public CatalogueCoreShortDto Catalogue { get; set; }

        public StockConditionCommonShortDto Condition { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Subject

        #region State

        /// <summary>
        /// These state properties are declared without new but still hide the base members of the
        /// same names, just as in ProductionCommon. Code reading through ProductionCommonBase
        /// therefore sees the base members, not these DTOs.
        /// </summary>
        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion State

        #region Approval

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approval

        #region Origin

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Origin
    }

    public class ProductionCommonShortDto : ProductionCommonBase
    {
    }

    public class ProductionCommonModel : ProductionCommonBase
    {
    }
}
