/*
 * Extends SectionCommonBase into a transfer shape that carries its related records as nested short
 * DTOs: subcategories, make, linking and grouping keys, privacy policy, three consents, action,
 * event, activity, contract and status references, and the approving, creating and modifying
 * employee and employer. Each nested value is an independent auto-property, so nothing here keeps
 * it in step with an id held elsewhere, and whoever fills the DTO must set both.
 */
using System;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebComponentManagement
{
    public class SectionCommonDto : SectionCommonBase
    {

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public MakeCoreShortDto Make { get; set; }

        public LinkingKeyCommonShortDto SectionLinking { get; set; }

        public LinkingKeyCommonShortDto SectionGrouping { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent properties share ConsentCommonShortDto, so only the property name
        /// tells proposer, transaction and object consent apart.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

      
        /// <summary>
        /// Approval, creation and modification are each recorded twice, once as an employee and
        /// once as an employer, and either or both may be null.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }




        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }



        public SectionCommonDto() : base()
        {
        }

    }
}
