using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    /// <summary>
    /// Contract for a freight trip, with schedule flags, capacity and a geographic area shown as a
    /// polygon, a centre with radius, and a segment.
    /// </summary>
    public interface IFreightTrip : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        Guid? FreightPreferenceId { get; set; } // FreightPreferenceId (uniqueidentifier, nullable) 

        bool? IsWeekend { get; set; } // IsWeekend (bit, nullable) 

        bool? IsGroup { get; set; } // IsGroup (bit, nullable) 

        bool? IsAllowedLuggage { get; set; } // IsAllowedLuggage (bit, nullable) 

        bool? IsBookedLuggage { get; set; } // IsBookedLuggage (bit, nullable) 

        /// <summary>
        /// Default to 0; nothing here keeps MinAttendees &lt;= MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; } // MaxAttendees (int)

        int MinAttendees { get; set; } // MinAttendees (int)

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        bool? IsObjectScheduler { get; set; } // IsObjectScheduler (bit, nullable) 

        bool? IsRecurring { get; set; } // IsRecurring (bit, nullable) 

        System.Nullable<NpgsqlTypes.NpgsqlPolygon> ArialPlan2D { get; set; } // ArialPlan2D (geography, nullable) 

        /// <summary>
        /// Scale 2 with precision 8, so values up to 999999.99; the unit is not fixed by this
        /// contract.
        /// </summary>
        decimal? GeoLocalRadius { get; set; } // GeoLocalRadius (decimal(8,2), nullable) 

        System.Nullable<NpgsqlTypes.NpgsqlPoint> CenterPoint { get; set; } // CenterPoint (geography, nullable) 

        /// <summary>
        /// Stored as a line segment, not a number, so the distance must be measured between its two
        /// end points.
        /// </summary>
        System.Nullable<NpgsqlTypes.NpgsqlLSeg> MaxDistance { get; set; } // MaxDistance (geography, nullable) 

        string AdministrativeData { get; set; } // AdministrativeData (nvarchar(-1), nullable) 

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
