/*
 * Declares a Guid-keyed transport hire contract with transport, booking and customer references, a
 * group of route-type flags and attendee limits; it has only properties, so no call order applies.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.HireManagement.Interface
{
    public interface ITransportHire:IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? TransportId { get; set; }
        public Guid? BusinessDiaryBookingId { get; set; }
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// The route flags are independent bool? values, so several can be true together and any
        /// can be null.
        /// </summary>
        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }
        int MaxAttendees { get; set; }
      	int MinAttendees { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
