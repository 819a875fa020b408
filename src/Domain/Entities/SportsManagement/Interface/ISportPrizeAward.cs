/*
 * Declares a prize award contract on the Guid-keyed base and IPrimaryDecisionBox. It carries
 * message text with its lingo key, award and award-consent references, a count, and multi-prize
 * and cash-prize flags.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportPrizeAward : IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<Guid> AwardConsentId { get; set; }

        Nullable<Guid> AwardId { get; set; }

        /// <summary>
        /// NumberOfAward is a plain int and cannot be null, unlike the flags below it.
        /// </summary>
        int NumberOfAward { get; set; }

        Nullable<bool> IsMultiPrize { get; set; }

        Nullable<bool> IsCashPrize { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
