/*
 * Declares the property contract for a service, combining IMainSubCategoryBaseEntityBase<Guid> and
 * ITimeDuration with attendee limits, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System;
using Microsoft.AspNetCore.Http;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ServiceManagement.Interface
{
    public partial interface IService
        : IMainSubCategoryBaseEntityBase<Guid>,
        ITimeDuration
    {
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Max Attendees
        /// </summary>
        public int MaxAttendees { get; set; }

        /// <summary>
        /// MinAttendees and MaxAttendees are independent ints. Nothing declared here requires the
        /// minimum to stay at or below the maximum.
        /// </summary>
        public int MinAttendees { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
