/*
 * Declares the data a sport venue record must expose, on top of shared contracts for category,
 * tracking, key, duration, time, scheduling and user. It adds sport and venue references, a
 * consent reference, link ids with a message and its lingo key, and display fields.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportVenue : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }

        Guid? VenueConsentId { get; set; }
        /// <summary>
        /// MigrationProp with argument 1 is applied only to this member of the interface; that
        /// attribute's own handling decides what the argument means.
        /// </summary>
        [MigrationProp(1)]
        int NumberOfVenue { get; set; }
        Guid? VenueId { get; set; }
        bool? IsHired { get; set; }

        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string? LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
