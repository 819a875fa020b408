/*
 * Defines a sport venue facility record in four forms, each derived from
 * SportVenueFacilityCommonBase, which holds the shared scalar columns. SportVenueFacilityCommon
 * adds navigation references to related records. Each navigation's ForeignKey attribute names, as
 * a string, the key property it resolves through. SportVenueFacilityCommonDto uses the same
 * navigation names but short DTO types, so related data travels as compact summaries instead of
 * full entities. The short DTO and model classes add nothing to the base.
 */
using FenlaLin.Domain.Entities.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Entity form of the record. The base supplies the stored columns and this class only adds
    /// navigations. If a key property in the base is renamed, the matching string in the ForeignKey
    /// attribute must change with it, because the attribute binds by name.
    /// </summary>
    public class SportVenueFacilityCommon : SportVenueFacilityCommonBase, IMainSubCategoryBaseEntity
    {

        #region Transit Objects

        #region Foreign Keys

        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore. The explicit key names are
        /// what tell the two relationships apart; naming convention alone cannot pair two
        /// references of one type with their keys.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("SportId")]
        public ISport Sport { get; set; }

        /// <summary>
        /// FacilityConsent, ProposerConsent, TransactionConsent and ObjectConsent all target
        /// IConsent, so each one depends on its own named key to be told apart from the others.
        /// </summary>
        [ForeignKey("FacilityConsentId")]
        public IConsent FacilityConsent { get; set; }

        /// <summary>
        /// LinkIn and LinkOut share the ILinkingKey type, so LinkInId and LinkOutId are what keep
        /// the two links separate.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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
        /// IEmployee and IEmployer each appear here three times, for approval, creation and
        /// modification. IUser appears twice, for creator and modifier. Only the attribute strings
        /// distinguish these relationships.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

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
        #endregion

        #endregion

    }

    // Data transfer object
    public class SportVenueFacilityCommonDto : SportVenueFacilityCommonBase
    {
        #region Navigation Properties

        #region Foreign Objects
        /// <summary>
        /// Each property has the same name as an entity navigation but holds a short DTO. A
        /// serialized record therefore carries summaries of related items rather than their full
        /// object graphs.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public SportCommonShortDto Sport { get; set; }

        public ConsentCommonShortDto FacilityConsent { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }

        public LinkingKeyCommonShortDto LinkOut { get; set; }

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

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion

        #endregion
    }

    /// <summary>
    /// Adds no members, so it carries only the base columns and none of the related objects that
    /// the full DTO includes.
    /// </summary>
    public class SportVenueFacilityCommonShortDto : SportVenueFacilityCommonBase
    {

    }

    /// <summary>
    /// Also empty, with the same shape as the short DTO, so the two differ only by type.
    /// </summary>
    public class SportVenueFacilityCommonModel : SportVenueFacilityCommonBase
    {

    }

}
