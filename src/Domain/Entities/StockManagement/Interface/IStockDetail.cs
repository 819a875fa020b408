using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    /// <summary>
    /// Stock detail row. Unlike the other records it does not use the category base. Identity comes
    /// from IKey and tracking from IBaseTracker. Its quantities are non-nullable ints that default
    /// to 0, and the interface declares no relation between them, such as in minus out equalling
    /// placed stock. Any such balance must be kept by the code that updates these values.
    /// </summary>
    public interface IStockDetail : IScaleProfile, IBaseTracker, IKey, ITimeDuration, ITime, IDataSynchronization
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int PlacedStockQuantity { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int QuantityIn { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int UnavailableStockQuantity { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int QuantityOut { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int PTSStockQuantity { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, Max length:(int).
       /// </summary>
        int ATPStockQuantity { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? StockConditionId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? TangibleArticleConditionId { get; set; }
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
