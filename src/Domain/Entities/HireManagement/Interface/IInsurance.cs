/*
 * Declares the settable properties of an insurance record: attendee limits, display fields, a
 * company link, and policyholder and policy provider links that each pair a consent id with a
 * party id.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.HireManagement.Interface
{
    public interface IInsurance : IMainSubCategoryBaseEntityBase,
                IApprobationBase
    {
        long? SubcategoryTypeId { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? CompanyId { get; set; }
        /// <summary>
        /// Each party is referenced by a nullable consent id and a nullable party id that can be
        /// set independently.
        /// </summary>
        Guid? PolicyholderConsentId { get; set; }
        Guid? PolicyholderId { get; set; }
        Guid? PolicyProviderConsentId { get; set; }
        Guid? PolicyProviderId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
