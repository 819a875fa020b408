/*
 * Wraps an object as a JSON store record for an add, or names a stored entity by key and runtime
 * type so a job can fetch it again. The two ToJsonStoreObject overloads differ only in how the
 * entity type is supplied.
 */
using System.Data;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;

namespace FenlaLin.Business.Extensions
{
    public static class ObjectMapper
    {
        public static IJsonStore ToJsonStoreObject(this object obj, Type entityType, bool treatAsEntity = true,
            bool useIJsonStoreConverter = false, string processProvider = null)
        {
            var jsonStore = new JsonStore
            {
                EntityType = entityType.AssemblyQualifiedNameWithNoVersion()
            };
            // The flag chooses which slot is filled: entity JSON goes to EntityData, or the
            // object's own runtime type and JSON go to ModelType and ModelData. EntityType is set
            // to the given entity type in both cases.
            if (treatAsEntity)
            {
                jsonStore.EntityData = obj.Serialize(ReferenceLoopHandling.Ignore, true);
            }
            else
            {
                jsonStore.ModelType = obj.GetType().AssemblyQualifiedNameWithNoVersion();
                jsonStore.ModelData = obj.Serialize(ReferenceLoopHandling.Ignore, true);
            }
            // These settings are the same for every call: the operation is always Add and mapping
            // is always CopyProperties. UseModelData mirrors treatAsEntity.
            jsonStore.OperationType = DBOperationType.Add;
            jsonStore.UseModelData = !treatAsEntity;
            jsonStore.MappingType = Domain.Enums.MappingType.CopyProperties;
            jsonStore.ProcessProvider = processProvider;
            jsonStore.UseJsonStoreConverter = useIJsonStoreConverter;
            return jsonStore;
        }

        public static IJsonStore ToJsonStoreObject<TEntity>(this object obj, bool treatAsEntity = true,
            bool useIJsonStoreConverter = false, string processProvider = null)
        {
            var entityType = typeof(TEntity);
            // Passes typeof(TEntity) as the entity type, so the serialized object itself may be of
            // a different model type.
            return ToJsonStoreObject(obj, entityType, treatAsEntity, useIJsonStoreConverter, processProvider);
        }

        /// <summary>
        /// Names the stored entity (its runtime type and key) so a job can load it again.
        /// </summary>
        public static IJsonFetch<TKey> ToJsonFetch<TKey>(this IKey<TKey> entity)
        {
            // The type name comes from the instance's runtime type, so a derived entity records
            // the derived class.
            return new JsonFetch<TKey>
            {
                EntityId = entity.Id,
                EntityType = entity.GetType().AssemblyQualifiedNameWithNoVersion()
            };
        }
    }
}
