/*
 * Declares a farm detail record that mirrors IAgroFarm's codes, local authority, sub-object count,
 * polygon plan and display fields. It drops the date, area and volume and adds an optional
 * elevation level reference and an apparatus flag.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement.Interface
{
    public interface IAgroFarmDetail : IMainSubCategoryBaseEntityBase<Guid>, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? ElevationLevelId { get; set; }
        string Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset count reads 0.
        /// </summary>
        int NumberOfSubobject { get; set; }
        bool? IsApparatus { get; set; }

        #region ScaleProfileAssociationDecisionMaking
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion ScaleProfileAssociationDecisionMaking
    }
}
