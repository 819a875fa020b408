/*
 * Gives the banquet table an outward shape in which every navigation of BanquetTableCommon appears
 * under the same name, typed as a short DTO. The inherited base columns keep the raw ids next to
 * these nested objects. Matching names on both classes lets one be filled from the other property
 * by property.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.Base;
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetTableCommonDto : BanquetTableCommonBase
    {

        #region Relationships
        /// <summary>
        /// A navigation added to BanquetTableCommon needs a same-named entry here, or it will not
        /// appear in this shape.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public ClassLevelCommonShortDto ClassLevel { get; set; }

        public ConsentCommonShortDto DinerOwnerConsent { get; set; }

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
        /// ApprovedBy, CreatedBy and ModifiedBy come in employee and employer forms, matching the
        /// separate id pairs declared in BanquetTableCommonBase.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Relationships
    }
}
