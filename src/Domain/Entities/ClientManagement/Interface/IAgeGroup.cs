/*
 * Declares an age group entity on the main subcategory base, user base, time, flex data route and
 * mass transit route contracts. It mixes attendee limits, a rating, a position and a team flag
 * with personal fields such as birth date, age, height, weight and nationality.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ClientManagement.Interface
{
    public interface IAgeGroup : IMainSubCategoryBaseEntityBase, IUserBase, ITime, IFlexDataRoute, IMassTransitRoute
    {
        public Guid? UserId { get; set; }
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Non-nullable ints defaulting to 0; the interface does not keep MinAttendees at or below
        /// MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// As in IAdvisor, Age is a separate non-nullable int and is not computed from DateOfBirth.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public int Age { get; set; }
        public decimal? Height { get; set; }
        public decimal? Weight { get; set; }
        public Guid? NationalityId { get; set; }
        public int AgeGroupRating { get; set; }
        public string Position { get; set; }
        public bool? IsTeam { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }

    
}
