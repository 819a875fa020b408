/*
 * Describes a model's API link, consent key, popup flag, and navigation and display settings.
 * Unlike IModelCollection it inherits no contracts, so implementers take on only the members
 * listed here.
 */
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IModel
    {
        long? SubcategoryTypeId { get; set; }
        bool? IsPopup { get; set; }
        string ModelAPI { get; set; }
        int? ModelAPIConsentKey { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
