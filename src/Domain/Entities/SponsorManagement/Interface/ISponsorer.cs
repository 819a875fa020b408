using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System;
using Microsoft.AspNetCore.Http;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SponsorManagement.Interface
{
    public partial interface ISponsorer
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Mostly for reporting - 
        /// It helps in counting how many a person (SponsorerId Foreign Key)
        /// appears in the SponsorerConsent Table and with what status
        /// </summary>
        public Guid? SponsorerConsentId { get; set; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Max Attendees
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Bucket consent and access key links are nullable and independent of each other.
        /// </summary>
        public Guid? BucketDetailConsentId { get; set; }

        public Guid? BucketDetailAccessKeyId { get; set; }

        /// <summary>
        /// Optional area, using the same polygon, centre, radius and segment set as the other
        /// sponsorship records.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Free text, nullable, with no format enforced here.
        /// </summary>
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
