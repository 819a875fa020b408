/*
 * Declares the format contract, the widest in this group, on top of the Guid-keyed base,
 * IBaseTracker, ITimeDuration and IPrimaryDecisionBox. It gathers commerce references (currency,
 * merchandise, catalogues, barcode, quantity ratio), scheduling references (service hour, working
 * shift), attendee limits, predecessor and successor links, and a long list of feature flags.
 * Nearly every member is nullable, so null stands for "not set".
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportFormat : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration, IPrimaryDecisionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> CurrencyId { get; set; }

        Nullable<Guid> MerchandisesId { get; set; }

        Nullable<Guid> CatalogueId { get; set; }

        Nullable<Guid> SubWizardConsentId { get; set; }

        Nullable<Guid> SubWizardId { get; set; }

        Nullable<Guid> ChoiceLabelId { get; set; }

        string MerchandiseBarcode { get; set; }

        int UnitQuantity { get; set; }

        Nullable<Guid> ChildCatalogueId { get; set; }

        /// <summary>
        /// QTYRatio is a nullable decimal, so a ratio can be absent as well as zero.
        /// </summary>
        Nullable<decimal> QTYRatio { get; set; }

        Nullable<Guid> ServiceHourId { get; set; }

        Nullable<Guid> WorkingShhiftId { get; set; }

        /// <summary>
        /// MaxAttendees and MinAttendees are both plain ints, and the interface itself does not tie
        /// one to the other.
        /// </summary>
        int MaxAttendees { get; set; }

        int MinAttendees { get; set; }

        Nullable<long> LinkInId { get; set; }

        Nullable<bool> IsPredecessor { get; set; }

        Nullable<bool> IsSuccessor { get; set; }

        Nullable<long> LinkOutId { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// IsGroupPlay, IsTeamPlay and IsIndividualPlay are nullable ints, not bools, so callers
        /// read a number or null from them.
        /// </summary>
        Nullable<int> IsGroupPlay { get; set; }

        Nullable<int> IsTeamPlay { get; set; }

        Nullable<int> IsIndividualPlay { get; set; }

        /// <summary>
        /// NumberOfContenders, NumberOfRounds and MatchesPerRound are typed as nullable bool, so
        /// each holds only true, false or null.
        /// </summary>
        Nullable<bool> NumberOfContenders { get; set; }

        Nullable<bool> NumberOfRounds { get; set; }

        Nullable<bool> MatchesPerRound { get; set; }

        Nullable<bool> IsProfessional { get; set; }

        Nullable<bool> IsOfficial { get; set; }

        Nullable<bool> IsScoreboard { get; set; }

        Nullable<bool> IsGender { get; set; }

        Nullable<bool> IsPrizeAward { get; set; }

        Nullable<bool> IsSegments { get; set; }

        Nullable<bool> IsVenue { get; set; }

        Nullable<bool> IsFacilities { get; set; }

        Nullable<bool> IsApparatus { get; set; }

        Nullable<bool> IsSportsGear { get; set; }

        Nullable<bool> IsRulesApply { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
