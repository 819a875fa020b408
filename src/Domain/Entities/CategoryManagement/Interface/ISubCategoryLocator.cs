/*
 * Declares a subcategory locator that combines the main subcategory base, flex data route, supply
 * chain, proprietor type and mass transit route contracts. It adds only a subcategory type id and
 * the shared presentation and privacy policy properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ISubCategoryLocator : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ISupplyChainBaseEntity, IProprietorType, IMassTransitRoute
    {
        public long? SubcategoryTypeId { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; } 
    }

}
