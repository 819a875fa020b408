using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Full entity for a user's trusted device. It adds navigation properties on top of the key
    /// columns inherited from UserTrustedDeviceCommonBase. Each ForeignKey attribute names the
    /// scalar property that holds the key, so renaming either side means renaming the other, or the
    /// mapping no longer resolves. Unlike the day-of-month and day-of-week entities, it has no
    /// SubcategoryType, CreatedByUser or ModifiedByUser navigation. Creator and modifier links here
    /// go only through employee and employer.
    /// </summary>
    public class UserTrustedDeviceCommon : UserTrustedDeviceCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {



        // --- Certification Bind ---
        ///<summary>
        /// Foreign key constraint on table "Subcategory" for Property "Subcategory"
        ///</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }


        ///<summary>
        /// Foreign key constraint on table "PrivacyPolicy" for Property "PrivacyPolicy"
        ///</summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Consent" for Property "ProposerConsent"
        ///</summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Consent" for Property "TransactionConsent"
        ///</summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Consent" for Property "ObjectConsent"
        ///</summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        // --- State Bind ---
        ///<summary>
        /// Foreign key constraint on table "Action" for Property "Action"
        ///</summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Event" for Property "Event"
        ///</summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Activity" for Property "Activity"
        ///</summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Contract" for Property "Contract"
        ///</summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Status" for Property "CurrentStatus"
        ///</summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }


        ///<summary>
        /// Foreign key constraint on table "CommStatus" for Property "CurrentCommStatus"
        ///</summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        // --- Approvals & Signatures Bind ---
        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ApprovedByEmployee"
        ///</summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ApprovedByEmployer"
        ///</summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // --- User Control Bind ---
        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "CreatedByEmployee"
        ///</summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "CreatedByEmployer"
        ///</summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ModifiedByEmployee"
        ///</summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ModifiedByEmployer"
        ///</summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Dto
    */
    public class UserTrustedDeviceCommonDto : UserTrustedDeviceCommonBase
    {

        // --- Certification Bind ---
        ///<summary>
        ///Foreign Key: Subcategory (Int64)
        ///</summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }


        ///<summary>
        ///Foreign Key: PrivacyPolicy (Guid)
        ///</summary>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        ///<summary>
        ///Foreign Key: Consent (Guid)
        ///</summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }


        ///<summary>
        ///Foreign Key: Consent (Guid)
        ///</summary>
        public ConsentCommonShortDto TransactionConsent { get; set; }


        ///<summary>
        ///Foreign Key: Consent (Guid)
        ///</summary>
        public ConsentCommonShortDto ObjectConsent { get; set; }
        // --- State Bind ---
        ///<summary>
        ///Foreign Key: Action (Guid)
        ///</summary>
        public ActionCommonShortDto Action { get; set; }


        ///<summary>
        ///Foreign Key: Event (Guid)
        ///</summary>
        public EventCommonShortDto Event { get; set; }


        ///<summary>
        ///Foreign Key: Activity (Guid)
        ///</summary>
        public ActivityCommonShortDto Activity { get; set; }


        ///<summary>
        ///Foreign Key: Contract (Guid)
        ///</summary>
        public ContractCommonShortDto Contract { get; set; }


        ///<summary>
        ///Foreign Key: Status (Guid)
        ///</summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }


        ///<summary>
        ///Foreign Key: CommStatus (Guid)
        ///</summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        // --- Approvals & Signatures Bind ---
        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        // --- User Control Bind ---
        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }


        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Short Dto
    */
    public class UserTrustedDeviceCommonShortDto : UserTrustedDeviceCommonBase
    {


        /// <summary>
        /// Short form: carries only the base columns, with no related objects. A reader gets the
        /// keys without needing any related row loaded.
        /// </summary>
        public UserTrustedDeviceCommonShortDto()
        {

        }//Fn
    }//Cls



    /*
    ******                               Bulk Set Model
    */
    public class UserTrustedDeviceCommonModel : UserTrustedDeviceCommonBase
    {


        /// <summary>
        /// Bulk set model: has the same shape as the short form, so a bulk update can only write
        /// base columns and never nested related objects.
        /// </summary>
        public UserTrustedDeviceCommonModel()
        {

        }//Fn
    }//Cls   
}
