using Microsoft.AspNetCore.Http;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public partial interface ISeller
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// Mostly for reporting - 
        /// It helps in counting how many a person (SellerId Foreign Key)
        /// appears in the SellerConsent Table and with what status
        /// </summary>
        public Guid? SellerConsentId { get; set; }

        public long? SubcategoryTypeId { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// The area fields mirror those on the sale target area, using the same Npgsql polygon,
        /// point and segment types.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        /// <summary>
        /// Stored as an Npgsql line segment, so it keeps two end points rather than one distance
        /// value.
        /// </summary>
        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Free text, nullable; no format is enforced by this contract.
        /// </summary>
        public string? AdministrativeData { get; set; }

        /// <summary>
        /// Nullable, so a seller record may reference no privacy policy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

    }
}
