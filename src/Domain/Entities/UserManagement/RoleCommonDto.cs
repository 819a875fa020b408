using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Full transfer shape for a role: every navigation becomes a short transfer object, including
    /// the three consents.
    /// </summary>
    public class RoleCommonDto : RoleCommonBase
    {
        #region "FK & Reverse Navigation"

        #region "Base"
        /// <summary>
        /// نوعی که برای ثبت اطلاعات ثبت میشه
        /// این نوع به فعالیت این رکورد قبل از ذخیره شدن اشاره می کند
        /// As defined by the user and entered into the system at the time of entry
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        /// <summary>
        /// دسته بندی که کاربر مشخص می کند
        /// Used to classify user-defined records.
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// Null whenever PrivacyPolicyId is null or the policy was not loaded before mapping.
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        #endregion "Base"

        #region "Accountablity"
        /// <summary>
        /// Proposer Consent(Proposer_Consent)
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Owner_Consent: Software, Employer, Employee, Robot .. that can Transaction
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Object_Consent
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        #endregion "Accountablity"

        #region "States"

        /// <summary>
        /// State navigations are summary objects only; their own relations are not carried.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>
        /// Mirrors CurrentStatusId; keep the two consistent when filling this by hand.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion "States"

        #region "Approbation & Certification"

        /// <summary>
        /// این شخصی که تایید کرده
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// این شخصی که تایید کرده
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #endregion "Approbation & Certification"

        #region "Create & Modify"

        /// <summary>
        /// Navigation والد: کاربری که این رکورد را ایجاد کرده
        /// این شخصی که در ردیف ما ثبت کرده است (وارد کرده است)
        /// در خیال ما باید ایمهل و موبایل گرفته شود توسط ایمپرز که
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// Navigation والد: کاربری که این رکورد را ایجاد کرده
        /// این شخصی که در ردیف ما ثبت کرده است (وارد کرده است)
        /// در خیال ما باید ایمهل و موبایل گرفته شود توسط ایمپرز که
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }


        /// <summary>
        /// Navigation والد: آخرین کاربری که این رکورد را ویرایش کرده
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Navigation والد: آخرین کاربری که این رکورد را ویرایش کرده
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion "Create & Modify"


        #endregion "FK & Reverse Navigation"

    }
}
