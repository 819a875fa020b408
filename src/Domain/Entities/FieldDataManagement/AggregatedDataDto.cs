/*
 * Holds the same base fields as AggregatedData, with each related record as a short DTO in place
 * of an entity interface. The property names match the entity's navigations one for one, so
 * renaming one side means renaming the other.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.FieldDataManagement
{
    public class AggregatedDataDto : AggregatedDataBase
    {
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public UnitOfMeasurementCommonShortDto? UnitOfMeasurement { get; set; }

        /// <summary>
        /// Named after the entity's ScaleBase navigation even though its type comes from a
        /// scale-base DTO, not from IUnitConversionProfile.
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
    }
}
