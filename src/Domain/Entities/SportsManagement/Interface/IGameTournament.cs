/*
 * Defines the properties a tournament entity exposes on top of the Guid-typed base, tracker, key
 * and time contracts it inherits. It has no behaviour, so implementers must enforce any rules.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IGameTournament: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Both attendee bounds are non-nullable ints, and nothing orders them against each other.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        bool? IsMultiTask { get; set; }
        bool? IsRemoteTask { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
