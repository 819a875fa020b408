/*
 * Carries a body-dimension record outward. The scalar fields come from
 * UserBodyDimensionCommonBase, and each related record is reduced to a short DTO under the same
 * property name the entity uses for its navigation. Every reference is nullable, so a related row
 * that is absent or not loaded can be left as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.ProfileManagement
{
    /// <summary>
    /// Unlike UserBodyDimensionCommon, it implements no interface and carries no ForeignKey
    /// attributes.
    /// </summary>
    public class UserBodyDimensionCommonDto : UserBodyDimensionCommonBase
    {

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public UserCommonShortDto? User { get; set; }


        public HumanBodyPartCommonShortDto? HumanBodyPart { get; set; }

        /// <summary>
        /// ScaleBase keeps the entity's property name but is typed ScaleBaseCoreShortDto, while the
        /// entity types it IUnitConversionProfile. Code that copies between the two must convert
        /// across those types.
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

        /// <summary>
        /// Approval and audit parties stay split into user, employee and employer properties as on
        /// the entity, so each one must be filled separately.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

}
