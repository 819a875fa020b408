/*
 * Declares the property contract for a needy record on IMainSubCategoryBaseEntityBase<Guid>. It
 * holds links to a sponsee and a necessity along with their consent records, an essential flag,
 * and bucket detail links. It also carries optional PostgreSQL geometry, three transport-related
 * flags and a privacy policy link.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System;
using Microsoft.AspNetCore.Http;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using NetTopologySuite.Geometries;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.SponsorManagement.Interface
{
    public partial interface INeedy
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }

        public Guid? SponseeConsentId { get; set; }

        public Guid? NecessityConsentId { get; set; }

        public Guid? SponseeId { get; set; }

        public Guid? NecessityId { get; set; }

        /// <summary>
        /// Means against the basic needs(Water,Food,Cloth and ...), it will be specified ***IsEssential*** or not.
        /// </summary>
        public bool? IsEssential { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? BucketDetailConsentId { get; set; }

        public Guid? BucketDetailAccessKeyId { get; set; }

        /// <summary>
        /// The polygon, point and line segment use Npgsql types, while GeoLocalRadius is a plain
        /// decimal. Nothing declared here ties the radius to the points.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        public string? AdministrativeData { get; set; }

        /// <summary>
        /// The transport hire, travel and freight flags are nullable bools, so each can be true,
        /// false or unset.
        /// </summary>
        public bool? IsTransportHire { get; set; }

        public bool? IsTravelService { get; set; }

        public bool? IsFreightService { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
