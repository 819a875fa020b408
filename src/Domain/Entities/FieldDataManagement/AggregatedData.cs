/*
 * Adds the navigation properties to the base aggregated-data record, one for each key that
 * AggregatedDataBase declares, typed as entity interfaces. Each ForeignKey attribute names the
 * inherited scalar property holding that relation's key. SubCategory is the only non-nullable
 * navigation; every other relation may be absent.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.FieldDataManagement
{
    public class AggregatedData : AggregatedDataBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// Names the key explicitly because SubcategoryType below also points at SubCategoryCore,
        /// and the two must stay bound to their own columns.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey(nameof(UnitOfMeasurementId))]
        public IUnitOfMeasurement? UnitOfMeasurement { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile? ScaleBase { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three navigations share the IConsent type, so each needs its own named key.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }
    }
}
