/*
 * Gives the banquet an outward shape in which every navigation of BanquetCommon appears under the
 * same name, typed as a short DTO. The inherited base fields still carry the raw ids alongside
 * these nested objects. Keeping the names identical on both classes lets one be filled from the
 * other property by property.
 */
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetCommonDto : BanquetCommonBase
    {
        #region Relationships
        /// <summary>
        /// A navigation added to BanquetCommon needs a same-named entry here, or it will not appear
        /// in this shape.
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
        /// ApprovedBy, CreatedBy and ModifiedBy links come in employee and employer forms, matching
        /// the separate keys named on the entity.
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
