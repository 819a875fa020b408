/*
 * Holds segment counters for a game player within a game and team, each referenced by nullable
 * Guid, on top of the shared Guid-typed base, tracker and time contracts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IPlayerGameSegment: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }
        Guid? TeamId { get; set; }
        Guid? GamePlayerId { get; set; }
        /// <summary>
        /// The three segment counters are plain ints with no bounds shown between them.
        /// </summary>
        int CurrentSegmentNo { get; set; }
        int SegmentSize { get; set; }
        int OngoingSegmentTracking { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
