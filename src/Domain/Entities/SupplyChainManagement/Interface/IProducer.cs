/*
 * Defines the producer contract with the same shape as the distributor contract: a producer
 * consent link, a subcategory, an icon and an infographic, an optional polygon space plan,
 * administrative text and a privacy policy.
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
    public interface IProducer : IMainSubCategoryBaseEntityBase,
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
        Guid? ProducerConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// The plan uses the Npgsql PostgreSQL polygon type, and being nullable it can be left
        /// unset; AdministrativeData is an unstructured string with no format declared here.
        /// </summary>
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
