/*
 * Links an activity to apparatus through consent and apparatus references, a validated quantity,
 * link ids with a message and lingo key, a free data string, and display fields. It also takes
 * IUserBase.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface IActivityApparatus : IMainSubCategoryBaseEntityBase, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? ApparatusConsentId { get; set; }
        Guid? ApparatusId { get; set; }
        /// <summary>
        /// The quantity is bounded by the NumberOfApparatus constants in the SportsManagement model
        /// collection. Failures report through ErrorResources.
        /// </summary>
        [MaxLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.MaxLengthNumberOfApparatus, ErrorMessageResourceName = "MAX_LENGTH_STRING", ErrorMessageResourceType = typeof(ErrorResources))]
        [FenlaLin.Domain.Attributes.RangeLength(FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthNumberOfApparatusMin, FenlaLin.Domain.Models.ModelCollection.SportsManagement.RangeLengthNumberOfApparatusMax, ErrorMessageResourceName = "STRING_RANGE_LENGTH", ErrorMessageResourceType = typeof(ErrorResources))]
        int NumberOfApparatus { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string? LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        /// <summary>
        /// Data is a nullable free string, and no format is declared for it here.
        /// </summary>
        string? Data { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
