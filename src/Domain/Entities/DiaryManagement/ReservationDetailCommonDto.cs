/*
 * Carries a reservation detail with the same inherited properties as ReservationDetailCommonBase.
 * Each related record is a concrete short DTO instead of the entity interface used in
 * ReservationDetailCommon.
 */
using System;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.CatalogueManagement;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ReservationDetailCommonDto: ReservationDetailCommonBase
    {

        /// <summary>
        /// All 23 navigations of ReservationDetailCommon have a property of the same name here, and
        /// their key ids come from the shared base. A short DTO and its id should therefore name
        /// the same record.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CalendarCommonShortDto Calendar { get; set; }

        public ClassLevelCommonShortDto ClassLevel { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// The four consent links keep their own names, so each party's consent stays
        /// distinguishable after serialization.
        /// </summary>
        public ConsentCommonShortDto ReservationPartyConsent { get; set; }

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


        /// <summary>
        /// The audit links keep the entity's split between user, employee and employer for both
        /// creator and modifier.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }



        public EmployeeCommonShortDto CreatedByEmployee { get; set; }


        public EmployerCommonShortDto CreatedByEmployer { get; set; }





        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
