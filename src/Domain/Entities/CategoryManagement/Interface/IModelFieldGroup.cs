/*
 * Declares the model field group contract as an entity that also satisfies
 * IMainSubCategoryBaseEntityBase, IFlexDataRoute and IMassTransitRoute, adding a nullable
 * subcategory type id, the shared presentation properties and an optional privacy policy
 * reference.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IModelFieldGroup : IMainSubCategoryBaseEntityBase, IFlexDataRoute, IMassTransitRoute
    {
        // Subcategory
        public long? SubcategoryTypeId { get; set; }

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
