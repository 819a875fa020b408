/*
 * Declares a record that can reference a sport, game, format, tournament, team match and contest
 * together. Each reference is nullable, so any subset of them may be set.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportData : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        Nullable<Guid> GameId { get; set; }

        Nullable<Guid> FormatId { get; set; }

        Nullable<Guid> TournamentId { get; set; }

        Nullable<Guid> TeamMatchId { get; set; }

        Nullable<Guid> ContestId { get; set; }

        /// <summary>
        /// Unlike the nullable references, UnitQuantity is a plain int and cannot be null.
        /// </summary>
        int UnitQuantity { get; set; }
        /// <summary>
        /// ContestData is a plain string, and this contract does not fix what it contains.
        /// </summary>
        string ContestData { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
