/*
 * Carries a correlated model as serialized text along with a future builder DTO and a list of
 * sub-futures. Each sub-future repeats the correlation id, type names and model text and adds job
 * groups.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Models
{
    public class FutureModel
    {
        public Guid CorrelationId { get; set; }
        public string ModelType { get; set; }
        public string EntityType { get; set; }
        public string Model { get; set; }
        public FutureBuilderCommonDto Future { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add sub-futures without a null check.
        /// </summary>
        public List<SubFutureModel> SubFutures { get; set; } = new List<SubFutureModel>();
    }

    public class SubFutureModel
    {
        public Guid CorrelationId { get; set; }
        public string EntityType { get; set; }
        public string ModelType { get; set; }
        public string Model { get; set; }

        /// <summary>
        /// Unlike SubFutures, this list has no initializer and stays null until assigned.
        /// </summary>
        public List<JobGroup> JobGroups { get; set; }
    }
}
