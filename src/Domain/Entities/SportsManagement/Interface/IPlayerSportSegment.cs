/*
 * Declares the same members as the game segment contract but under a separate interface, so the
 * two can be implemented and changed independently.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IPlayerSportSegment: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }
        Guid? TeamId { get; set; }
        Guid? GamePlayerId { get; set; }
        /// <summary>
        /// These segment counters are plain ints, and their relation to one another is not enforced
        /// here.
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
