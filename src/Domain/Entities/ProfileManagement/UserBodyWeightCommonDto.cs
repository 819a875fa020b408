/*
 * Carries a body-weight record outward. The scalar fields come from UserBodyWeightCommonBase, and
 * each related record becomes a nullable short DTO under the entity's navigation name. This
 * includes Company, which the dimension types lack.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.ProfileManagement
{
    /// <summary>
    /// Unlike UserBodyWeightCommon, it carries no ForeignKey attributes and implements no
    /// interface.
    /// </summary>
    public class UserBodyWeightCommonDto : UserBodyWeightCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public CompanyCommonShortDto? Company { get; set; }

        public UserCommonShortDto? User { get; set; }


        /// <summary>
        /// Typed ScaleBaseCoreShortDto here but IUnitConversionProfile on the entity, so copying
        /// between them needs a conversion for this property.
        /// </summary>
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        /// <summary>
        /// Creator and modifier are split across user, employee and employer properties, mirroring
        /// the entity's separate audit keys.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

}
