/*
 * Declares the members a merchandise showcase must expose: codes, a local authority link, counts
 * and measured size. It also carries an optional 2D floor plan stored as a PostgreSQL polygon and
 * free-form administrative data text.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandiseShowcase : IMainSubCategoryBaseEntityBase, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// Typed as a full nullable DateTime even though only a year is named.
        /// </summary>
        DateTime? EstablishYear { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        decimal? VolumeCubicMeters { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is a struct, so the trailing question mark makes the plan optional.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
