using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    /// <summary>
    /// Stock record keyed by Guid. Quantity, condition, storage location and availability members
    /// all come from the inherited tracker and stock interfaces rather than being declared here.
    /// CatalogueId is an optional link to a catalogue entry.
    /// </summary>
    public interface IStock : IMainSubCategoryBaseEntityBase<Guid>, IDataSynchronization, IStockTracker, IStockKeepingUnit, IInventoryCondition, IUnavailableStock, IStorageLocation, ICurrentStock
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
