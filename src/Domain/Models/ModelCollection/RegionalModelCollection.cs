/*
 * Defines a routing model keyed by TKey, with correlation, tracking, routing and event ids, entity
 * and model type data, and deleted, bin and lock flags. The non-generic base fixes the key to
 * Guid, RegionalModel adds serialized model data, and ResponseRegionalModel adds nothing, so it
 * gives the same shape under a separate type.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection
{
    public class RegionalModelBase<TKey>: IKey<TKey>, IJsonEntity
    {
        public TKey Id { get; set; }

        //____CONCURRENCY

        //FROM der CorrelationId of routing
        public Guid CorrelationId { get; set; }
        /// <summary>
        /// The tracking, activity, event and subcategory ids are nullable, so a model can be routed
        /// with any of them unset.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        public string RoutingKey { get; set; }
        public string EventName { get; set; } // in case of source from trigger. - means is not given // when broad case performed EventName=BroadCast
        public Guid? ActivityId { get; set; }
        
        public Guid? EventId { get; set; }
        public long? SubcategoryId { get; set; }

        //ENTITY
        public int EntityKey { get; set; }        
        public string EntityType { get; set; }
        public string EntityData { get; set; }

        //MODEL
        public int ModelConsentKey { get; set; }
        public string ModelType { get; set; }


        /// <summary>
        /// These three flags are plain bools, so each starts false on a new instance.
        /// </summary>
        public bool Deleted { get; set; }
        public bool IsBin { get; set; }
        public bool IsLock { get; set; }
        
    }
    /// <summary>
    /// Closes the key type to Guid so that every derived regional model shares one Id type.
    /// </summary>
    public class RegionalModelBase : RegionalModelBase<Guid>
    {
    }
    public class RegionalModel : RegionalModelBase , IJsonEntity, IJsonModel
    {
        public string ModelData { get; set; }
    }

    public class ResponseRegionalModel : RegionalModel
    {

    }
}
