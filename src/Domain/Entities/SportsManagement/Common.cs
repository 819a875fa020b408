/*
 * Builds the entity, DTO, short DTO and model forms for team-sport segments on top of
 * TeamSportSegmentCommonBase. The entity adds navigation properties, each linked to a key by a
 * ForeignKey string, and the DTO replaces every navigation with a same-named short DTO. The short
 * DTO and model add nothing beyond the base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Each ForeignKey string here must exactly match the name of a key property on this type. The
    /// compiler does not check the strings, so a renamed key silently breaks the link.
    /// </summary>
    public class TeamSportSegmentCommon : TeamSportSegmentCommonBase, IMainSubCategoryBaseEntity
    {
        #region Affiliation Properties
        #region Subcategory

        /// <summary>
        /// Two SubCategoryCore navigations with different key names, so they form two distinct
        /// relationships to the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion Subcategory

        #region NavigationAccessPath
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion NavigationAccessPath

        #region ProposerAffiliation
        /// <summary>
        /// The proposer, transaction and object affiliations each expose only their consent as a
        /// navigation, typed as the IConsent interface.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        #endregion ProposerAffiliation

        #region TransactionAffiliation
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        #endregion TransactionAffiliation

        #region ObjectAffiliation
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion ObjectAffiliation

        #region StateFul

        #region Implicit Members

        /// <summary>
        /// State navigations for the action, event, activity and contract, followed by the two
        /// current-status links. All are nullable, so a segment can exist without any of them.
        /// </summary>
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
        #endregion Implicit Members
        #endregion StateFul

        #region ApprobationBase

        /// <summary>
        /// Approval and the audit fields below keep employee and employer as separate navigations,
        /// so either, both or neither can be set for one change.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion ApprobationBase

        #region UserBase

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        #endregion UserBase

        #region EmployeeBase
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion EmployeeBase
        #endregion Affiliation Properties
    }

    /// <summary>
    /// Each of the entity's 20 navigations has a same-named short DTO property here, so a
    /// serialized segment carries summaries of related records instead of full entities, plus the
    /// base's scalar keys.
    /// </summary>
    public class TeamSportSegmentCommonDto : TeamSportSegmentCommonBase
    {
        #region Affiliation Properties

        /* SubCategory */
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        #region NavigationAccessPath

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        #endregion NavigationAccessPath
        /* ProposerAffiliation */

        public ConsentCommonShortDto ProposerConsent { get; set; }

        /* TransactionAffiliation */

        public ConsentCommonShortDto TransactionConsent { get; set; }

        /* ObjectAffiliation */

        public ConsentCommonShortDto ObjectConsent { get; set; }

        /* StateFul */

        #region Implicit Members
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion Implicit Members


        /* ApprobationBase */

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /* UserBase */

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /* EmployeeBase */

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Affiliation Properties
    }

    /// <summary>
    /// Empty subclass, so it carries only the base's scalar values and no related-record summaries.
    /// </summary>
    public class TeamSportSegmentCommonShortDto : TeamSportSegmentCommonBase
    {
    }

    /// <summary>
    /// Same content as TeamSportSegmentCommonShortDto; the two differ only by type name.
    /// </summary>
    public class TeamSportSegmentCommonModel : TeamSportSegmentCommonBase
    {
    }
}
