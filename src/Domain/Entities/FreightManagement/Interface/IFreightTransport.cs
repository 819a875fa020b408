using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a carrier vehicle or service used for freight, with a carrier consent and id
    /// pair and nullable transport-kind and mode flags.
    /// </summary>
    public interface IFreightTransport : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        Guid? TransportId { get; set; } // TransportId (uniqueidentifier, nullable) 

        Guid? CarrierConsentId { get; set; } // CarrierConsentId (uniqueidentifier, nullable) 

        Guid? CarrierId { get; set; } // CarrierId (uniqueidentifier, nullable) 

        bool? IsLocationTracking { get; set; } // IsLocationTracking (bit, nullable) 

        bool? IsPublicTransport { get; set; } // IsPublicTransport (bit, nullable) 

        bool? IsPrivateTransport { get; set; } // IsPrivateTransport (bit, nullable) 

        bool? IsPrivateHireTransport { get; set; } // IsPrivateHireTransport (bit, nullable) 

        bool? IsMultiPurposeTransport { get; set; } // IsMultiPurposeTransport (bit, nullable) 

        bool? IsGeneralPurposeTransport { get; set; } // IsGeneralPurposeTransport (bit, nullable) 

        bool? IsSpecializedTransport { get; set; } // IsSpecializedTransport (bit, nullable) 

        bool? IsOtherTransport { get; set; } // IsOtherTransport (bit, nullable) 

        bool? IsRoadway { get; set; } // IsRoadway (bit, nullable) 

        bool? IsCycleway { get; set; } // IsCycleway (bit, nullable) 

        bool? IsFootway { get; set; } // IsFootway (bit, nullable) 

        bool? IsBridleway { get; set; } // IsBridleway (bit, nullable) 

        bool? IsRailway { get; set; } // IsRailway (bit, nullable) 

        bool? IsWaterway { get; set; } // IsWaterway (bit, nullable) 

        bool? IsAirway { get; set; } // IsAirway (bit, nullable) 

        bool? IsIntermodalRoute { get; set; } // IsIntermodalRoute (bit, nullable) 

        /// <summary>
        /// Both counts are non-nullable ints that default to 0; nothing here enforces MinAttendees
        /// &lt;= MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; } // MaxAttendees (int)

        int MinAttendees { get; set; } // MinAttendees (int)

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
