/*
 * Gives the itinerary activity its navigation properties on top of the scalar columns in
 * ItineraryActivityCommonBase. Each navigation is paired with its key column through a ForeignKey
 * attribute, and most are typed as interfaces rather than concrete classes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid; SubcategoryType and
    /// SubCategory are the only navigations typed with a concrete class.
    /// </summary>
    public class ItineraryActivityCommon : ItineraryActivityCommonBase, Domain.Entities.Base.IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// nameof keeps each attribute in step with its key property, so renaming a key in the base
        /// class breaks the build here instead of silently losing the link.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey(nameof(ParentActivityId))]
        public IActivity? ParentActivity { get; set; }
        [ForeignKey(nameof(ItineraryId))]
        public IItinerary? Itinerary { get; set; }

        [ForeignKey(nameof(ConditionConsentId))]
        public IConsent? ConditionConsent { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Several navigations share a target type, such as four IConsent properties and two
        /// IActivity ones, so the explicit key names are what tell each one apart; type alone could
        /// not match them.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and modifier are each recorded three ways, as user, employee and employer, every
        /// one with its own nullable key, so any combination may be filled.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
