/*
 * Defines the property contract for a freight transport detail entity: it pulls in many shared
 * base interfaces and adds nullable links to a diary booking, pick-up and drop-off branches,
 * insurance and a checklist form, plus attendee limits and display fields.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
namespace FenlaLin.Domain.Entities.FreightManagement.Interface
{
    public interface IFreightTransportDetail : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {

        long? SubcategoryTypeId { get; set; } // SubcategoryTypeId (long, nullable) 

        Guid? BusinessDiaryBookingId { get; set; } // BusinessDiaryBookingId (uniqueidentifier, nullable) 

        /// <summary>
        /// The pick-up and drop-off branches are separate nullable links, so either end can be left
        /// unset on its own.
        /// </summary>
        Guid? PickUpBranchId { get; set; } // PickUpBranchId (uniqueidentifier, nullable) 

        Guid? DropOffBranchId { get; set; } // DropOffBranchId (uniqueidentifier, nullable) 

        Guid? InsuranceId { get; set; } // InsuranceId (uniqueidentifier, nullable) 

        Guid? ChecklistFormId { get; set; } // ChecklistFormId (uniqueidentifier, nullable) 

        /// <summary>
        /// Unlike the Guid links above, the attendee limits are non-nullable ints, and nothing in
        /// this contract ties MaxAttendees to MinAttendees.
        /// </summary>
        int MaxAttendees { get; set; } // MaxAttendees (int)

        int MinAttendees { get; set; } // MinAttendees (int)

        string Icon { get; set; } // Icon (nvarchar(-1), nullable) 
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; } // PrivacyPolicyId (uniqueidentifier, nullable) 
    }
}
