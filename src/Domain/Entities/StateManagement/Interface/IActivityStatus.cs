/*
 * Describes an activity status with a target status to move to, a message with its lingo key,
 * delivered and read flags, and display fields.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface IActivityStatus : IMainSubCategoryBaseEntityBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// TransitionToStatusId is optional, so a status can exist without naming a status to move
        /// to.
        /// </summary>
        Guid? TransitionToStatusId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
