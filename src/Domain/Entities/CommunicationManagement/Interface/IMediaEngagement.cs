using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// Media engagement contract keyed by Guid. EngagementCount and Impression are nullable ints,
    /// so null means not measured rather than zero. PostDate and EngagementDate are independent
    /// optional timestamps. Subject matter and dispatcher references are each paired with a consent
    /// id.
    /// </summary>
    public interface IMediaEngagement : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// SubjectMatterConsentId 
        /// </summary>
        public Guid? SubjectMatterConsentId { get; set; }
        /// <summary>
        /// SubjectMatterId 
        /// </summary>
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// SubjectMatterName 
        /// </summary>
        public string? SubjectMatterName { get; set; }
        /// <summary>
        /// DispatcherConsentId 
        /// </summary>
        public Guid? DispatcherConsentId { get; set; }
        /// <summary>
        /// DispatcherId 
        /// </summary>
        public Guid? DispatcherId { get; set; }
        /// <summary>
        /// PostDate 
        /// </summary>
        public DateTime? PostDate { get; set; }
        /// <summary>
        /// EngagementDate 
        /// </summary>
        public DateTime? EngagementDate { get; set; }
        /// <summary>
        /// EngagementCount 
        /// </summary>
        public int? EngagementCount { get; set; }
        /// <summary>
        /// Impression 
        /// </summary>
        public int? Impression { get; set; }
        /// <summary>
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
    }
}
