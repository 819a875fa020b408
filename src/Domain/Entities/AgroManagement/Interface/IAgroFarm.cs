/*
 * Declares a farm record with location codes, an optional local authority reference and an
 * establishment date. It also holds a count of sub-objects, optional area and volume, and a 2D
 * plan stored as an Npgsql polygon, which ties the contract to the PostgreSQL type library.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement.Interface
{
    public interface IAgroFarm : IMainSubCategoryBaseEntityBase<Guid>, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// Typed DateTime? rather than an int, so a full date value is held; null when unknown.
        /// </summary>
        DateTime? EstablishYear { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        decimal? VolumeCubicMeters { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon is Npgsql's PostgreSQL polygon struct; nullable, so a farm without a plan
        /// stores null.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
