/*
 * Shapes for exposing a class-level record. ClassLevelCommonDto builds on ClassLevelCommonBase and
 * adds short DTO forms of the related category, privacy policy, consent, state and actor records.
 * ClassLevelCommonShortDto and ClassLevelCommonModel add nothing, so they carry only what the base
 * declares.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    /// <summary>
    /// Unlike the HS and ISCO code DTOs, this one also carries the creating and modifying user next
    /// to the employee and employer actors.
    /// </summary>
    public class ClassLevelCommonDto : ClassLevelCommonBase
    {
        //Category
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        //SubCategory
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        //Consent
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        //State
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        //Actor
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// An empty subclass gives a distinct type for each use while sharing every member with
    /// ClassLevelCommonBase.
    /// </summary>
    public class ClassLevelCommonShortDto : ClassLevelCommonBase
    {
    }

    public class ClassLevelCommonModel : ClassLevelCommonBase
    {
    }
}
