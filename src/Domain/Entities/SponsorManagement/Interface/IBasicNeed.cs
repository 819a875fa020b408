/*
 * Declares the property contract for a basic need, combining IMainSubCategoryBaseEntityBase<Guid>
 * and ITime. It adds links to a necessity and its consent record, an essential flag, and bucket
 * detail consent and access key links. It also holds optional PostgreSQL geometry for an area and
 * a privacy policy link.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System;
using Microsoft.AspNetCore.Http;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SponsorManagement.Interface
{
    public partial interface IBasicNeed
        : IMainSubCategoryBaseEntityBase<Guid>,
        ITime
    {

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// NecessityConsentId and NecessityId are separate nullable links, so a record may carry
        /// either one, both or neither.
        /// </summary>
        public Guid? NecessityConsentId { get; set; }

        public Guid? NecessityId { get; set; }

        /// <summary>
        /// Means against the basic needs(Water,Food,Cloth and ...), it will be specified ***IsEssential*** or not.
        /// </summary>
        public bool? IsEssential { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? BucketDetailConsentId { get; set; }

        public Guid? BucketDetailAccessKeyId { get; set; }

        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
