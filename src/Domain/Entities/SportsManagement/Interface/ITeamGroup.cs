/*
 * Describes a team group with minimum and maximum attendee counts, display fields and a privacy
 * policy reference. It takes fewer base contracts than its sibling interfaces: category, time and
 * user only.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ITeamGroup : IMainSubCategoryBaseEntityBase, ITime, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Neither attendee count carries a validation attribute here, unlike those on ITeamMatch.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
