/*
 * Carries a theme frame with its related records as short DTOs, using the same property names as
 * the navigations on ThemeFrameCommon but concrete classes in place of interfaces. It inherits
 * every stored field from ThemeFrameCommonBase and declares no ForeignKey attributes, so it only
 * describes a shape for transfer, not database relationships.
 */
using FenlaLin.Domain.Entities.CategoryManagement;

using FenlaLin.Domain.Entities.CatalogueManagement;

using FenlaLin.Domain.Entities.BucketManager;

using FenlaLin.Domain.Entities.UserManagement;

using FenlaLin.Domain.Entities.StateManagement;

using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    /// <summary>
    /// Each nested property stays null unless something assigns it. WebFrame and WebFrameLinking
    /// share LinkingKeyCommonShortDto, the three consents share ConsentCommonShortDto, and the
    /// employee and employer pairs share their types, so only the property name tells them apart.
    /// </summary>
    public class ThemeFrameCommonDto : ThemeFrameCommonBase
    {

        //SubcategoryType
        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        //SubCategory
        public SubCategoryCoreShortDto SubCategory { get; set; }

        //Make
        public MakeCoreShortDto Make { get; set; }


        //WebFrame
        public LinkingKeyCommonShortDto WebFrame { get; set; }


        //WebFrameLinking
        public LinkingKeyCommonShortDto WebFrameLinking { get; set; }


        //PrivacyPolicy
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        //ProposerConsent
        public ConsentCommonShortDto ProposerConsent { get; set; }


        //TransactionConsent
        public ConsentCommonShortDto TransactionConsent { get; set; }


        //ObjectConsent
        public ConsentCommonShortDto ObjectConsent { get; set; }


        //Action
        public ActionCommonShortDto Action { get; set; }


        //Event
        public EventCommonShortDto Event { get; set; }


        //Activity
        public ActivityCommonShortDto Activity { get; set; }


        //Contract
        public ContractCommonShortDto Contract { get; set; }


        //CurrentStatus
        public StatusCommonShortDto CurrentStatus { get; set; }


        //CurrentCommStatus
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }


        #region Employee and Employer

        //ApprovedByEmployee
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }


        //ApprovedByEmployer
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }


        //CreatedByEmployee
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }


        //CreatedByEmployer
        public EmployerCommonShortDto CreatedByEmployer { get; set; }


        //ModifiedByEmployee
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        //ModifiedByEmployer
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }
}
