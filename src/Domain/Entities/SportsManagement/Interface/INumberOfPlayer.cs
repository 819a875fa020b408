/*
 * Holds an attendee range tied to a level of play, inheriting only the Guid-typed base and time
 * contracts. Its minimum and maximum bounds have no enforced ordering.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface INumberOfPlayer: IMainSubCategoryBaseEntityBase<Guid>, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? LevelOfPlayId { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
