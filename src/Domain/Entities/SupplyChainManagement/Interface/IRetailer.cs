/*
 * Defines the retailer contract, matching the distributor and producer contracts. It adds a
 * retailer consent link, a subcategory, display settings, an optional polygon space plan,
 * administrative text and a privacy policy to the shared Guid-keyed base.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SupplyChainManagement.Interface
{
    public interface IRetailer : IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IEmployeeBase
    {
        Guid? RetailerConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// SpacePlan2D is a nullable Npgsql polygon, so the plan is optional, and this member
        /// depends on the Npgsql PostgreSQL geometric types.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
