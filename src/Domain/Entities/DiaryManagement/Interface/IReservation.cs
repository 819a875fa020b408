/*
 * Declares the reservation contract, adding country, seller, party and attendance limits to the
 * inherited category, navigation, timing, decision and user members. The attendee bounds are
 * non-nullable ints, so every implementer carries them, and they default to zero when unset.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IReservation : IMainSubCategoryBaseEntityBase, INavigationAccessPath, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CountryId { get; set; } // FK

        public Nullable<Guid> SellerId { get; set; } // If any        

        /// <summary>
        /// The party and its consent are separate nullable keys, so a reservation can reference a
        /// party with or without a consent record.
        /// </summary>
        public Nullable<Guid> ReservationPartyConsentId { get; set; } // [N] FK
        public Nullable<Guid> ReservationPartyId { get; set; } // [N] FK
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK
    }
}
