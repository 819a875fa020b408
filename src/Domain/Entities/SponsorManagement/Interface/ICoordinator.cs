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
    public partial interface ICoordinator
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Mostly for reporting - 
        /// It helps in counting how many a person (CoordinatorId Foreign Key)
        /// appears in the CoordinatorConsent Table and with what status
        /// </summary>
        public Guid? CoordinatorConsentId { get; set; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Nullable currency; the amount flag below does not require it to be set.
        /// </summary>
        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// Means maintain the ammount which the Coordinator has given
        /// or doesn't give at all.
        /// </summary>
        public bool? IsAmount { get; set; }

        /// <summary>
        /// Nullable user link; a coordinator may exist with no user account.
        /// </summary>
        public Guid? UserId { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Bucket consent and access key are independent nullable links.
        /// </summary>
        public Guid? BucketDetailConsentId { get; set; }

        public Guid? BucketDetailAccessKeyId { get; set; }

        /// <summary>
        /// Optional area fields using the same Npgsql geometry set as the other sponsorship
        /// records.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
