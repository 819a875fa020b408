/*
 * Describes a mapping to an optional child category that carries question-and-answer content: a
 * question, an answer, an answer detail and a hover brief, each paired with a LingoKey. It also
 * holds video paths, a main flag, and navigation and display settings.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ICategoryMapper :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ISupplyChainBaseEntity, ITransitRoute, ICorrelation, ITrack, IProprietorType,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IMassTransitRoute
    {
        long? SubcategoryTypeId { get; set; }
        Guid? ChildCategoryId { get; set; }
        /// <summary>
        /// Each text field has its own nullable LingoKey beside it, so the text and the key are set
        /// independently and either one can be missing.
        /// </summary>
        string Question { get; set; }
        int? QuestionLingoKey { get; set; }
        string QuestionVideoPath { get; set; }
        string Answer { get; set; }
        int? AnswerLingoKey { get; set; }
        string AnswerDetail { get; set; }
        int? AnswerDetailLingoKey { get; set; }
        string AnswerVideoPath { get; set; }
        string HoverOverBrief { get; set; }
        int? HoverOverBriefLingoKey { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        /// <summary>
        /// Because this is nullable, it has an unset state besides true and false.
        /// </summary>
        bool? IsMain { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
