/*
 * Declares a subcategory mapper on the same five base contracts as the locator, adding an optional
 * parent subcategory reference alongside the subcategory type id and the shared presentation and
 * privacy policy properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ISubCategoryMapper : IMainSubCategoryBaseEntityBase, IFlexDataRoute, ISupplyChainBaseEntity, IProprietorType, IMassTransitRoute
    {
        // Subcategory
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// A nullable Guid, so a mapper with no parent reference is allowed.
        /// </summary>
        public Guid? ParentSubCategoryId { get; set; }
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
