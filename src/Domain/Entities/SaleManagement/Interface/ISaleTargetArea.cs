/*
 * Declares the property contract for a sales target area. It adds display fields, a main-branch
 * flag, optional area geometry and a privacy policy link to IMainSubCategoryBaseEntityBase<Guid>
 * and ISupplyChainBaseEntity.
 */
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
    public partial interface ISaleTargetArea
        : IMainSubCategoryBaseEntityBase<Guid>,
        ISupplyChainBaseEntity
    {
        public long? SubcategoryTypeId { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool IsMainBranch { get; set; }

        /// <summary>
        /// The shape uses Npgsql's PostgreSQL geometric types for a polygon, a point and a line
        /// segment. Each one is nullable, so any part of the geometry may be unset.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
