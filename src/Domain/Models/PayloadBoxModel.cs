/*
 * A payload envelope with a string correlation id, a list of future builder DTOs, entity and model
 * type names, and overridable serialized model data.
 */
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Models
{


    public class PayloadBoxModel
    {
        public string CorrelationId { get; set; }

        /// <summary>
        /// This list has no initializer, so it is null until assigned.
        /// </summary>
        public List<FutureBuilderCommonDto> Futures { get; set; }
        public string EntityType { get; set; }
        public string ModelType { get; set; }

        public virtual string ModelData { get; set; }
    }
}
