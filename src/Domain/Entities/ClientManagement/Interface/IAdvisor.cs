/*
 * Declares an advisor entity that combines the main subcategory base, user base, time, flex data
 * route, mass transit route and primary decision box contracts. It adds personal data such as
 * birth date, age, height, weight and nationality, a specialisation reference, a trust rating, and
 * a project flag.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ClientManagement.Interface
{
    public interface IAdvisor : IMainSubCategoryBaseEntityBase, IUserBase, ITime, IFlexDataRoute, IMassTransitRoute, IPrimaryDecisionBox
    {
        public Guid? UserId { get; set; }
        public long? SubcategoryTypeId { get; set; }
        public Guid? SpecialisationId { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// DateOfBirth and Age are stored separately; nothing here derives Age from DateOfBirth, so
        /// code that sets one must keep the other consistent.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public int Age { get; set; }
        public decimal? Height { get; set; }
        public decimal? Weight { get; set; }
        public int TrustRating { get; set; }
        public Guid? NationalityId { get; set; }
        public bool? IsProject { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
