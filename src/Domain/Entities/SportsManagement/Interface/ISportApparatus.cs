/*
 * Links a sport to an apparatus, with a consent reference, a count, hired and installed flags and
 * link fields, on top of the shared Guid-typed base and time contracts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportApparatus: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }
        Guid? ApparatusConsentId { get; set; }
        int NumberOfApparatus { get; set; }
        Guid? ApparatusId { get; set; }
        bool? IsHired { get; set; }
        /// <summary>
        /// Both flags are nullable, so unset is a third state apart from true and false.
        /// </summary>
        bool? IsInstalled { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
