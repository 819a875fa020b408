/*
 * Declares the properties a social-media post entity must expose on top of the base interfaces it
 * extends. It holds no logic, so every rule below is about what the types allow, not about
 * anything this code enforces. Most members are Nullable<T> or strings, so consumers must treat
 * null as an ordinary value meaning "not supplied".
 */
using System;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    public interface ISocialMediaPost : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// Each consent id and its matching id (owner, subject matter, dispatcher) is a separate
        /// nullable property. The contract therefore allows one to be set while the other is null,
        /// and any pairing rule must be checked by the code that implements or uses it.
        /// </summary>
        Nullable<Guid> OwnerConsentId { get; set; }

        Nullable<Guid> OwnerId { get; set; }

        Nullable<Guid> SubjectMatterConsentId { get; set; }

        Nullable<Guid> SubjectMatterId { get; set; }

        string SubjectMatterName { get; set; }

        Nullable<Guid> DispatcherConsentId { get; set; }

        Nullable<Guid> DispatcherId { get; set; }

        Nullable<DateTime> PostDate { get; set; }

        Nullable<DateTime> EngagementDate { get; set; }

        /// <summary>
        /// EngagementCount and Impression are nullable ints, so null (not recorded) is distinct
        /// from 0 (recorded as none). Neither can hold more than int.MaxValue, 2,147,483,647.
        /// </summary>
        Nullable<int> EngagementCount { get; set; }

        Nullable<int> Impression { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }
    }
}
