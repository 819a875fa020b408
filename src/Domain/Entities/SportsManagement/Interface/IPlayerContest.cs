/*
 * Declares a contest with the same message, location-tracking, attendee and link fields as the
 * tournament contract. It also has country and season references and flags for multiple and remote
 * games.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IPlayerContest: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsLocationTracking { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        Guid? CountryId { get; set; }
        Guid? SeasonId { get; set; }
        /// <summary>
        /// Both flags are nullable, so implementers see three states: true, false or unset.
        /// </summary>
        bool? IsMultiGamesContest { get; set; }
        bool? IsRemoteGamesContest { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
