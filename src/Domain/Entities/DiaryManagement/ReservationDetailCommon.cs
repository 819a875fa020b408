/*
 * Extends the key columns of ReservationDetailCommonBase with navigation properties for related
 * records. Each [ForeignKey] names the inherited id property whose value identifies that related
 * record, so an id and its object describe the same link. Several links share a target type: four
 * consent links all resolve to IConsent, and the creator, modifier and approver links each resolve
 * to IUser, IEmployee or IEmployer. Only the key property named in each attribute tells these
 * links apart.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;


namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ReservationDetailCommon : ReservationDetailCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore, and only their separate
        /// SubcategoryTypeId and SubcategoryId keys keep them apart.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }


        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }


        [ForeignKey(nameof(CalendarId))]
        public ICalendar Calendar { get; set; }


        [ForeignKey(nameof(ClassLevelId))]
        public IClassLevel ClassLevel { get; set; }


        /// <summary>
        /// This is the first of four IConsent links, one each for the reservation party, proposer,
        /// transaction and object, so each party can hold a different consent record.
        /// </summary>
        [ForeignKey(nameof(ReservationPartyConsentId))]
        public IConsent ReservationPartyConsent { get; set; }


        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }



        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }


        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }


        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }


        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }


        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }


        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }


        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }


        /// <summary>
        /// The general status and the communication status are separate references, each resolved
        /// from its own key.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }


        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }


        /// <summary>
        /// Approval can point at an employee, an employer or both; nothing here requires either
        /// one.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and last modifier are each recorded three ways: as a user, an employee and an
        /// employer. That makes six independent keys.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }



        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }




        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }




       
    }
}
