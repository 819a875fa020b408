/*
 * Pairs the sidebar columns from SidebarCommonBase with nested short DTOs for the related records.
 * It uses the same twenty property names as the navigations on SidebarCommon, but with lightweight
 * DTO types instead of entity interfaces. The nested objects are separate auto-properties from the
 * ids they describe, so filling one does not fill the other.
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
    public class SidebarCommonDto : SidebarCommonBase
    {

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public MakeCoreShortDto Make { get; set; }

        /// <summary>
        /// SidebarLinking holds a LinkingKeyCommonShortDto; unlike SectionCommonDto, this DTO has
        /// no grouping key.
        /// </summary>
        public LinkingKeyCommonShortDto SidebarLinking { get; set; }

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

      
        /// <summary>
        /// Approval is described by an employee DTO and an employer DTO side by side, and either
        /// may be null.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }




        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }



        public SidebarCommonDto() : base()
        {
        }

    }
}
