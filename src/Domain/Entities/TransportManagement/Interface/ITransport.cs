/*
 * Defines the transport contract, which adds ITimeDuration and ITime to the shared Guid-keyed
 * entity contracts. It describes a vehicle by its chassis, engine, colour and plate, along with
 * its owner, its mileage, the kinds of way it can use and its attendee limits.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TransportManagement.Interface
{
    public interface ITransport : IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        ITimeDuration,
        ITime,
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
        string ChassisNumber { get; set; }
        string EngineNumber { get; set; }
        string TransportColour { get; set; }
        string TransportColourCode { get; set; }
        string RegistrationPlate { get; set; }
        Guid? OwnerConsentId { get; set; }
        /// <summary>
        /// OwnerId is a non-nullable Guid while OwnerConsentId is nullable, so an owner value is
        /// always present but reads as Guid.Empty if it was never assigned.
        /// </summary>
        Guid OwnerId { get; set; }
        decimal Mileage { get; set; }
        /// <summary>
        /// The route flags are nullable bools and are not mutually exclusive, so a transport can be
        /// marked for several kinds of way, and null stays distinct from false.
        /// </summary>
        bool? IsRoadway { get; set; }
        bool? IsCycleway { get; set; }
        bool? IsFootway { get; set; }
        bool? IsBridleway { get; set; }
        bool? IsRailway { get; set; }
        bool? IsWaterway { get; set; }
        bool? IsAirway { get; set; }
        bool? IsIntermodalRoute { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
