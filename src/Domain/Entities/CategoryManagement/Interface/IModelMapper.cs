/*
 * Declares a model mapper entity built on the main subcategory base, flex data and mass transit
 * route contracts. It adds a parent consent key, a mapper API string with its own consent key, and
 * the shared presentation and privacy policy properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IModelMapper : IMainSubCategoryBaseEntityBase, IFlexDataRoute, IMassTransitRoute
    {
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both consent keys are nullable ints, so neither has to be set alongside MapperAPI.
        /// </summary>
        public int? ModelParentConsentKey { get; set; }
        public string MapperAPI { get; set; }
        public int? MapperAPIConsentKey { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
