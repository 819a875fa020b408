/*
 * Declares a sport rule with message text, its lingo key and presentation fields, on the
 * Guid-keyed base plus IPrimaryDecisionBox.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportRule : IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }

        /// <summary>
        /// IsGroup, IsTeam and IsGender are nullable bools, so a rule may leave any of them unset
        /// rather than false.
        /// </summary>
        Nullable<bool> IsGroup { get; set; }

        Nullable<bool> IsTeam { get; set; }

        Nullable<bool> IsGender { get; set; }
    }
}
