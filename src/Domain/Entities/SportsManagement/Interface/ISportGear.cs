/*
 * Declares a gear record tied to an optional sport, with an image, icon, infographic and privacy
 * policy reference, on the Guid-keyed base plus IBaseTracker and IPrimaryDecisionBox.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportGear : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IPrimaryDecisionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        /// <summary>
        /// Thumbnail is a byte array reference, so it may be null or empty.
        /// </summary>
        byte[] Thumbnail { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
