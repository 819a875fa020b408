/*
 * Extends CountryCommonBase with the country's related records as short DTOs. Each property takes
 * the name of the matching navigation on CountryCommon, so the country can be passed out with its
 * links in a lighter form than the entities.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public partial class CountryCommonDto : CountryCommonBase
    {
        #region Navigation Property

        #region subcategories

        /// <summary>
        /// Both subcategory links use SubCategoryCoreShortDto, carrying the records behind
        /// SubcategoryTypeId and SubcategoryId respectively.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        #endregion subcategory

        #region associations as Proposer

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }

        #endregion associations as Proposer

        #region associations as TransactionHandler

        public ConsentCommonShortDto TransactionConsent { get; set; }


        #endregion associations as TransactionHandler

        #region associations as Object

        public ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion associations as Object


        #region state

        /// <summary>
        /// Each state link has its own short DTO type. The integer CurrentState remains a plain
        /// column in the base.
        /// </summary>
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion state

        #region Approval

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approval

        #region IEmployeeBase

        /// <summary>
        /// Like CountryCommon, authorship is recorded only as employee and employer, with no
        /// CreatedByUser or ModifiedByUser as on the bridleway DTO.
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion IEmployeeBase

        #endregion Navigation Property
    }
}
