/*
 * Describes a communication status with a status reference, an integer code, a phase, display
 * fields, a privacy reference and IPrimaryDecisionBox.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface ICommStatus : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox
    {
        long? SubcategoryTypeId { get; set; }
        Guid? StatusId { get; set; }
        /// <summary>
        /// CommStatusCode is a plain int with no validation attribute, and no range is declared for
        /// it here.
        /// </summary>
        int CommStatusCode { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Phase Phase { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
