/*
 * Declares a unit of measurement entity on the main subcategory base, flex data route and supply
 * chain contracts, holding a decimal Unit, a Symbol and a SystemOfUnits string plus the shared
 * presentation properties, without a PrivacyPolicyId.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IUnitOfMeasurement : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ISupplyChainBaseEntity
    {
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to 0, and it has no column type or Range attribute like
        /// FactorToUnit in IModelField.
        /// </summary>
        public decimal Unit { get; set; }
        public string Symbol { get; set; }
        public string SystemOfUnits { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
    }
}
