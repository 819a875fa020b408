/*
 * Declares a customer entity on the main subcategory base, user base, time, flex data route and
 * mass transit route contracts. It holds a profile picture, an optional courtesy title reference,
 * first, middle and last names, identity and address verification flags, a contact number, a trust
 * rating, and consent and privacy policy references.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ClientManagement.Interface
{
    public interface ICustomer : IMainSubCategoryBaseEntityBase, IUserBase, ITime, IFlexDataRoute, IMassTransitRoute
    {
        public Guid? CustomerConsentId { get; set; }
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Holds the picture as a raw byte array; the interface fixes no image format or size.
        /// </summary>
        public byte[] ProfilePicture { get; set; }
        public Guid? CourtesyTitleId { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Each name part comes as a triple: the text, a nullable int LingoKey and a separate
        /// phonetic string, and nothing here ties the three together.
        /// </summary>
        public int? FirstNameLingoKey { get; set; }
        public string PhoneticFirstName { get; set; }
        public string MiddleName { get; set; }
        public int? MiddleNameLingoKey { get; set; }
        public string PhoneticMiddleName { get; set; }
        public string LastName { get; set; }
        public int? LastNameLingoKey { get; set; }
        public string PhoneticLastName { get; set; }
        public bool? IsIdentityVerified { get; set; }
        public bool? IsAddressVerified { get; set; }
        public int Contact { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public int TrustRating { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
