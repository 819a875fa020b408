/*
 * Declares a sport that refers to an age group, a level of play and a number of players by
 * nullable Guid, with its own code and attendee bounds.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISport: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? AgeGroupId { get; set; }
        Guid? LevelOfPlayId { get; set; }
        Guid? NumberOfPlayerId { get; set; }
        /// <summary>
        /// A non-nullable string, unlike Icon.
        /// </summary>
        string SportCode { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
