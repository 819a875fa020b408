using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using AutoMapper;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Extensions
{
    /// <summary>
    /// Services, state changes and database access for consumers, activities and state machines,
    /// taken from the scope MassTransit opens for each message.
    /// </summary>
    public static class ContextExtensions
    {
        /// <summary>
        /// The service from the message's scope; null when the context carries no scope or the
        /// service is not registered.
        /// </summary>
        public static T GetService<T>(this PipeContext context) where T : class
        {
            return context.TryGetPayload(out IServiceProvider provider) ? provider.GetService<T>() : null;
        }

        /// <summary>
        /// Moves the saga to the state of the machine that stands for the state code, so the stored
        /// CurrentState equals that code.
        /// </summary>
        public static Task TransitionToState<TSaga>(this BehaviorContext<TSaga> context, StateCode stateCode) where TSaga : SagaStateBase
        {
            return context.TransitionToState(((StateMachineBase<TSaga>)context.StateMachine).GetState(stateCode));
        }

        public static Task<object> FindInDbAsync<T>(this ConsumeContext<T> context, Type entityType, Guid id) where T : class
        {
            return Task.FromResult(context.GetService<IRepository>().GetById(entityType, id));
        }

        public static Task<int> SaveInDb<T>(this ConsumeContext<T> context, object entity, DBOperationType operationType) where T : class
        {
            return context.GetService<IRepository>().SyncEntityAsync(entity, operationType);
        }

        /// <summary>
        /// Applies a JSON store record to the database. The payload (the model data when UseModelData
        /// is set and there is one, else the entity data) is read and mapped to entityType (null: the
        /// type the record names); Add inserts it, Delete removes the stored row with its Id, and
        /// Update/Patch copy it onto that row: all properties, or only the record's Columns, or for
        /// a patch only the properties its JSON carries.
        /// </summary>
        public static async Task<int> JsonStoreToDb(this ConsumeContext context, IJsonStore store, Type entityType)
        {
            entityType ??= Type.GetType(store.EntityType) ?? throw new Exception($"Entity type: {store.EntityType} is not found");
            var repository = context.GetService<IRepository>();
            var useModel = store.UseModelData && !string.IsNullOrEmpty(store.ModelData);
            var data = useModel ? store.ModelData : store.EntityData;
            var model = data.Deserialize(useModel ? Type.GetType(store.ModelType) ?? entityType : entityType, true);
            if (model.GetType() != entityType)
            {
                model = store.MappingType == MappingType.UseIMapper
                    ? context.GetService<IMapper>().Map(model, model.GetType(), entityType)
                    : model.CopyProperties(entityType);
            }

            if (store.OperationType == DBOperationType.Add)
            {
                return await repository.InsertAsync(model);
            }
            var stored = repository.GetById(entityType, ((IKey)model).Id) ?? throw new Exception($"entity: {entityType.FullName} with Id {((IKey)model).Id} is not found in DB");
            if (store.OperationType == DBOperationType.Delete)
            {
                return await repository.DeleteAsync(stored);
            }
            string[] columns = store.Columns?.Length > 0 ? store.Columns
                : store.OperationType == DBOperationType.Patch ? [.. data.Deserialize<Dictionary<string, object>>(true).Keys] : null;
            if (columns == null)
                model.CopyProperties(stored);
            else
                model.CopySelectedProperties(stored, columns);
            return await repository.SyncEntityAsync(stored, DBOperationType.Update);
        }
    }
}
