/*
 * Declares a courtesy title entity on the main subcategory base, flex data route and mass transit
 * route contracts, adding a Gender string with its LingoKey, an icon, an infographic type and an
 * optional privacy policy reference.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ClientManagement.Interface
{
    public interface ICourtesyTitle : IMainSubCategoryBaseEntityBase, IFlexDataRoute, IMassTransitRoute
    {
        public long? SubcategoryTypeId { get; set; }
        public string Gender { get; set; }
        public int? GenderLingoKey { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
