using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    /// <summary>
    /// Condition lookup for tangible articles. It is referenced by TangibleArticleConditionId on
    /// both ITangibleArticle and IStockDetail, so removing a condition affects rows of both kinds.
    /// </summary>
    public interface ITangibleArticleCondition : IMainSubCategoryBaseEntityBase<Guid>, IDataSynchronization
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:2048.Nullable.
       /// </summary>
        
        string? Icon { get; set; }
       /// <summary>
       /// Cannot be empty, Min value:1, Max value:int.MaxValue.
       /// </summary>
        
        InfographicType Infographic { get; set; }
       /// <summary>
       /// Privacy Policy Id. Nullable.
       /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
