/*
 * Defines the allowed-luggage contract for a travel plan. It holds a shape, volume and weight
 * limits with their units of measure, an item count and bag, case and container flags, alongside
 * the shared Guid-keyed entity contracts.
 */
using System;
using Microsoft.Spatial;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface
{
    public interface IAllowedLuggage : IMainSubCategoryBaseEntityBase,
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
        IUserBase,
        IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// VolumetricShape uses the Microsoft.Spatial GeometryCollection type, so one shape can
        /// hold several geometries, and this interface does not tie it to Volume.
        /// </summary>
        GeometryCollection VolumetricShape { get; set; }
        /// <summary>
        /// Each unit quantity pairs with the non-nullable unit-of-measure id just before it. Weight
        /// is nullable but Volume is not, so an unset volume reads as 0 while an unset weight stays
        /// null.
        /// </summary>
        Guid VolumeUoMId { get; set; }
        decimal VolumeUnitQuantity { get; set; }
        Guid WeightUoMId { get; set; }
        decimal WeightUnitQuantity { get; set; }
        Guid? TravelPlanConsentId { get; set; }
        Guid? TravelPlanId { get; set; }
        decimal Volume { get; set; }
        decimal? Weight { get; set; }
        int TotalAllowedItems { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsBag { get; set; }
        bool? IsCase { get; set; }
        bool? IsContainer { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
