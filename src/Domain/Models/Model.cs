/*
 * A generic model envelope keyed by TKey for a state transition. It carries entity and model type
 * names, their serialized data and consent keys, plus the correlation id and the state, status and
 * communication status ids.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models
{
    public class Model<TKey> : IKey<TKey>, IStateTransition
    {
        /// <summary>
        /// A new instance defaults to a Patch operation unless the caller picks another type.
        /// </summary>
        public DBOperationType OperationType { get; set; } = DBOperationType.Patch;

        /// <summary>
        /// Entity or Model: Model's EntityType, Model's EntityData
        /// Command or Request or Response: Model's ModelType, Model's ExecutionKey
        /// </summary>
        public string EntityType { get; set; }
        /// <summary>
        /// Model's EntityData
        /// </summary>
        public string EntityData { get; set; }

        public int EntityKey { get; set; }

        public string ModelType { get; set; }

        public int ModelConsentKey { get; set; }

        /// <summary>
        /// Being a nullable bool, this has a third, unset state besides true and false.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public long? SubcategoryId { get; set; } = null;

        public string ModelData { get; set; }


        public TKey Id { get; set; }

        public Guid CorrelationId { get; set; }
        public Guid? StateId { get; set; }
        public Guid? StatusId { get; set; }
        public Guid? CommStatusId { get; set; }


        /// <summary>
        /// Defaults to Direct, so a model runs directly unless the caller asks for another
        /// execution type.
        /// </summary>
        public ModelExecutionType ExecutionType { get; set; } = ModelExecutionType.Direct;
    }
}
