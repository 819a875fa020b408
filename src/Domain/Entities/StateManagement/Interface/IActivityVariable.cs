/*
 * Describes a variable on an activity through its parent activity and its condition and consent
 * references. It also holds display fields and a flag for sending status.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface IActivityVariable : IMainSubCategoryBaseEntityBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? ParentActivityId { get; set; }
        Guid? ConditionConsentId { get; set; }
        Guid? ConditionId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// SendStatusToSM is a plain bool, so unlike the nullable flags nearby it is always true or
        /// false.
        /// </summary>
        bool SendStatusToSM { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
