/*
 * Defines a Guid-keyed contract that extends IMainSubCategoryBaseEntityBase with nullable
 * subcategory, status and privacy policy ids, an icon and an infographic type.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// All added members except Infographic are nullable, so implementers must handle null ids and
    /// icons; Infographic is a non-nullable enum that defaults to its zero value.
    /// </summary>
    public interface IActionCommStatus : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// CommStatusId 
        /// </summary>
        public Guid? CommStatusId { get; set; }
        /// <summary>
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// PrivacyPolicyId 
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
    }
}
