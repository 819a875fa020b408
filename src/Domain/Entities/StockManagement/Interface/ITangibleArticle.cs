using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    /// <summary>
    /// Tangible article keyed by Guid. QuantityIn, QuantityOut and StockQuantity are independent
    /// ints, so keeping StockQuantity consistent with the movements falls to the writer. Int
    /// arithmetic on these values can overflow without a checked context.
    /// </summary>
    public interface ITangibleArticle : IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IDataSynchronization, IUserBase
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? CatalogueId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? TangibleArticleConditionId { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int QuantityIn { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int QuantityOut { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int StockQuantity { get; set; }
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
