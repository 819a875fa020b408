/*
 * Holds a competition record with a number, message, optional registration deadline and attendee
 * counts, inheriting only the Guid-typed base and time contracts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IPlayerCompetition: IMainSubCategoryBaseEntityBase<Guid>, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        int PlayerCompetitionNo { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        DateTime? RegistrationDeadLine { get; set; }
        /// <summary>
        /// This is nullable and separate from the min and max bounds, and nothing here keeps it
        /// within them.
        /// </summary>
        int? NumberOfParticipants { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
