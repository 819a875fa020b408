/*
 * Defines the stored entity for a virtual meeting and three transfer shapes, all built on the
 * scalar columns inherited from VirtualMeetingCommonBase. The entity adds navigation properties,
 * each bound by a ForeignKey attribute to an id property of the base. They are grouped as
 * subcategory, user, contact, consent, state, approval and audit links. VirtualMeetingCommonDto
 * mirrors those navigations with nested short DTOs, while the short DTO and the model add nothing
 * to the base. Any id renamed in the base must be renamed in its nameof reference here, or this
 * file stops compiling.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement
{

    /// <summary>
    /// None of the key properties named by nameof are declared in this class, so they all come from
    /// the base type. A navigation and its id are separate auto-properties, so setting one does not
    /// update the other in this class.
    /// </summary>
    public class VirtualMeetingCommon : VirtualMeetingCommonBase, IMainSubCategoryBaseEntity
    {

        #region sub category

        /// <summary>
        /// Both navigations target SubCategoryCore through different keys, so one row can link to
        /// two subcategory records, or to the same record twice.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        #endregion sub category

        #region User

        [ForeignKey(nameof(GroupId))]
        public UserManagement.Interface.IGroup Group { get; set; }

        [ForeignKey(nameof(TeamId))]
        public UserManagement.Interface.ITeam Team { get; set; }
        #endregion User

        #region Contact

        /// <summary>
        /// Host and attendee each have their own key, so a row links to one host contact and one
        /// attendee contact.
        /// </summary>
        [ForeignKey(nameof(VirtualMeetingHostContactId))]
        public Interface.IContact VirtualMeetingHostContact { get; set; }

        [ForeignKey(nameof(VirtualMeetingAttendeeContactId))]
        public Interface.IContact VirtualMeetingAttendeeContact { get; set; }
        #endregion Contact

        #region Consent

        [ForeignKey(nameof(OwnerConsentId))]
        public CategoryManagement.Interface.IConsent OwnerConsent { get; set; }

        [ForeignKey(nameof(SubjectMatterConsentId))]
        public CategoryManagement.Interface.IConsent SubjectMatterConsent { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        #endregion Consent

        #region Stateful

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are two separate status links with different
        /// interface types, each resolved from its own key.
        /// </summary>
        [ForeignKey(nameof(ActionId))]
        public StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }
        #endregion Stateful

        #region Approval
        /// <summary>
        /// The employee and employer approvers are independent links, each resolved from its own
        /// key.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Sync
        /// <summary>
        /// Creator and modifier are each recorded three ways, as user, employee and employer,
        /// through six separate keys, so a record can carry any mix of them.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
        #endregion Sync
    }

    /// <summary>
    /// Nested short DTOs replace the entity's interface navigations, using the same names except
    /// for the two alias properties. The inherited ids and the nested objects are separate
    /// properties, so an id can disagree with its nested object if the two are filled separately.
    /// </summary>
    public class VirtualMeetingCommonDto : VirtualMeetingCommonBase
    {
        #region sub category

        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        #endregion sub category

        #region User

        public UserManagement.GroupCommonShortDto Group { get; set; }
        public UserManagement.TeamCommonShortDto Team { get; set; }
        #endregion User

        #region Contact

        /// <summary>
        /// VirtualMeetingHostContact and VirtualMeetingAttendeeContact match the entity navigations.
        /// The older names below read and write the same values.
        /// </summary>
        public ContactCommonShortDto VirtualMeetingHostContact { get; set; }
        public ContactCommonShortDto VirtualMeetingAttendeeContact { get; set; }
        /// <summary>
        /// Holds no storage of its own. A value set through this name is read back from
        /// VirtualMeetingHostContact, and the reverse also holds. A serializer that writes every
        /// public property emits the contact under both names, and when input supplies both, the
        /// one applied last wins.
        /// </summary>
        public ContactCommonShortDto VirtuaMeetingHostContact { get => VirtualMeetingHostContact; set => VirtualMeetingHostContact = value; }
        public ContactCommonShortDto VirtuaMeetingAttendeeContact { get => VirtualMeetingAttendeeContact; set => VirtualMeetingAttendeeContact = value; }
        #endregion Contact

        #region Consent

        public CategoryManagement.ConsentCommonShortDto OwnerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto SubjectMatterConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion Consent

        #region Stateful

        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion Stateful

        #region Approval
        
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Sync
        
        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Sync
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar fields and none of the nested
    /// objects held by VirtualMeetingCommonDto.
    /// </summary>
    public class VirtualMeetingCommonShortDto : VirtualMeetingCommonBase
    {
        
    }

    /// <summary>
    /// Has the same members as VirtualMeetingCommonShortDto, but as a distinct type neither can be
    /// assigned to the other.
    /// </summary>
    public class VirtualMeetingCommonModel : VirtualMeetingCommonBase
    {
    }
}
