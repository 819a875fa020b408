/*
 * Holds the same base fields as ShipmentPackageCommon, with each related record as a short DTO in
 * place of an entity interface. Property names match the entity's navigations one for one,
 * including the paired volume and weight units and the created, modified and approved actors, so a
 * change to either class must be made to the other. SubCategory is the only relation here declared
 * non-nullable.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    public class ShipmentPackageCommonDto : ShipmentPackageCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public UnitOfMeasurementCommonShortDto? VolumeUoM { get; set; }
        public UnitOfMeasurementCommonShortDto? WeightUoM { get; set; }

        /// <summary>
        /// Uses the same consent short DTO as the other three consent properties; only the property
        /// name tells them apart.
        /// </summary>
        public ConsentCommonShortDto? CourierConsent { get; set; }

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
        /// Each actor role keeps its own property, so a record created and modified by the same
        /// user still fills both.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
