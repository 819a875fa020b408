/*
 * Exposes HTTP endpoints that turn create, update, patch and delete requests for TEntity into
 * DatabaseSync messages, send them over MassTransit through a request client and wait for an
 * IDataBaseSyncStatus reply. Each endpoint validates its input and calls a matching Configure
 * method to build the message, which holds the serialized entity, the operation type, type names
 * and a routing key. It then sends the message and puts the routing key on the send context when
 * one is present. The post, put, patch and delete builders also add a follow-up SyncInfo for
 * TCommonEntity to ExecuteNext. A reply counts as success only when it reports successful
 * completion with status Completed; any other reply, and any exception, becomes a 400 response.
 */
using AutoMapper;

using MassTransit;

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Extensions;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Base;

namespace FenlaLin.Api.Controllers
{
    /// <summary>
    /// Base controller class for entities with queue transporter.
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TPostModel"></typeparam>
    /// <typeparam name="TPutModel"></typeparam>
    /// <typeparam name="TViewModel"></typeparam>
    /// <typeparam name="TViewShortModel"></typeparam>
    [ApiController]
    public abstract class MtBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
        : EntityBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
        where TEntity : class, IBaseEntity
        where TCommonEntity : class, IBaseEntity
        where TPostModel : class, IKey
        where TPutModel : class, IKey
        where TPatchModel : class, IKey
        where TViewModel : class, IKey
        where TViewShortModel : class, IKey
    {
        #region Props and Defs...

        /// <summary>
        /// Shared by every endpoint below. Each call sends one DatabaseSync and awaits one
        /// IDataBaseSyncStatus reply, so the HTTP request stays open for the whole queue round trip
        /// plus the database work on the receiving side.
        /// </summary>
        protected readonly IRequestClient<DatabaseSync> RequestClient;

        #endregion

        /// <summary>
        /// Everything except the request client goes to the base controller; the Repository,
        /// Mapper, Logger and SerializedModelState members used below come from there.
        /// </summary>
        public MtBaseController(IRepository<TEntity> repository, ILogger<TEntity> logger, IMapper mapper, IRequestClient<DatabaseSync> requestClient, 
            IProjectMetadata metadata, IPublishEndpoint publish, IHttpClientFactory http, IServiceProvider provider) 
            : base(repository, logger, mapper, metadata, publish, http, provider)
        {
            RequestClient = requestClient;
        }

        #region Methods...
        /// <summary>
        /// Computed from TEntity each time it is read. Because it is virtual, a derived controller
        /// can override it and change the key on every message the Configure methods build with it.
        /// </summary>
        public virtual string RoutingKey => typeof(TEntity).GetRoutingKey();

        /// <summary>
        /// Builds the follow-up step added to ExecuteNext. It targets the exchange named for ctype,
        /// and its Parameters string asks for a durable direct exchange bound to ctype's queue.
        /// UseRoutingKey is false even though RoutingKey is filled, so the key travels as data and
        /// is not applied by this method.
        /// </summary>
        private SyncInfo GetDefaultSyncInfo(Type ctype) 
        {
            return new SyncInfo
            {
                DbEntityType = ctype.AssemblyQualifiedNameWithNoVersion(),
                Uri = ctype.GetExchangeName(),
                UriType = UriType.Exchange,
                Parameters = $"bind=true&type=direct&durable=true&queue={ctype.GetQueueName()}",
                UseRoutingKey = false,
                RoutingKey = ctype.GetRoutingKey()
            };
        }

        protected virtual Task<DatabaseSync> ConfigurePost(TPostModel model)
        {
            // An empty Id is replaced with a sequential Guid before mapping, so the mapped entity
            // and CorrelationId share the new id. An Id supplied by the client is kept unchanged.
            if (model.Id == Guid.Empty) model.Id = NewId.NextSequentialGuid();
            var entity = Mapper.Map<TEntity>(model);
            var commonDataType = typeof(TCommonEntity);
            var dataType = typeof(TEntity);

            // ObjectType names TEntity, which is the type serialized into Entity, while
            // AltObjectType names the common type. ResponseRequired is set because every endpoint
            // here waits for a reply.
            var databaseSync = new DatabaseSync
            {
                CorrelationId = model.Id,
                DbEntityType = dataType.AssemblyQualifiedNameWithNoVersion(),
                Entity = entity.ToJson(),
                OperationType = DBOperationType.Add,
                ObjectType = dataType.AssemblyQualifiedNameWithNoVersion(),
                AltObjectType = commonDataType.AssemblyQualifiedNameWithNoVersion(),
                ResponseRequired = true,
                RoutingKey = RoutingKey
            };

            // The follow-up step is keyed on TCommonEntity, not TEntity, so its exchange, queue
            // and key are those of the common type.
            var syncInfo = GetDefaultSyncInfo(commonDataType);
            databaseSync.ExecuteNext.Add(syncInfo);

            return Task.FromResult(databaseSync);
        }

        protected virtual Task<DatabaseSync> ConfigurePut(TPutModel model)
        {
            var commonDataType = typeof(TCommonEntity);
            // Maps the put model onto the entity that the repository loads by model.Id, then
            // serializes the result. Unlike ConfigurePost, ConfigurePatch and ConfigureDelete,
            // this builder sets no RoutingKey, so PutDbSync takes its branch without a key unless
            // an override fills it in.
            var entity = Mapper.Map(model, Repository.GetById(model.Id, true));

            var databaseSync = new DatabaseSync
            {
                CorrelationId = model.Id,
                DbEntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                Entity = entity.ToJson(),
                OperationType = DBOperationType.Update,
                ObjectType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                AltObjectType = commonDataType.AssemblyQualifiedNameWithNoVersion(),
                ResponseRequired = true
            };

            var syncInfo = GetDefaultSyncInfo(commonDataType);
            databaseSync.ExecuteNext.Add(syncInfo);

            return Task.FromResult(databaseSync);
        }

        protected virtual Task<DatabaseSync> ConfigurePatch(Guid id, TPatchModel model)
        {
            var commonDataType = typeof(TCommonEntity);
            // Uses the same load-then-map steps as ConfigurePut, keyed on the body model's Id. It
            // sends the result as an Update operation, but here RoutingKey is set.
            var entity = Mapper.Map(model, Repository.GetById(model.Id, true));

            var databaseSync = new DatabaseSync
            {
                CorrelationId = model.Id,
                DbEntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                Entity = entity.ToJson(),
                OperationType = DBOperationType.Update,
                ObjectType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                AltObjectType = commonDataType.AssemblyQualifiedNameWithNoVersion(),
                ResponseRequired = true,
                RoutingKey = RoutingKey
            };

            var syncInfo = GetDefaultSyncInfo(commonDataType);
            databaseSync.ExecuteNext.Add(syncInfo);

            return Task.FromResult(databaseSync);
        }

        protected virtual Task<DatabaseSync> ConfigureDelete(Guid id)
        {
            var commonDataType = typeof(TCommonEntity);
            // A delete carries only the key. Entity is the serialized Guid and ObjectType names
            // Guid, so the receiver gets an id rather than an entity body; DbEntityType still
            // names TEntity.
            var databaseSync = new DatabaseSync
            {
                CorrelationId = id,
                DbEntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                Entity = id.ToJson(),
                OperationType = DBOperationType.Delete,
                ObjectType = typeof(Guid).AssemblyQualifiedNameWithNoVersion(),
                AltObjectType = commonDataType.AssemblyQualifiedNameWithNoVersion(),
                ResponseRequired = true,
                RoutingKey = RoutingKey
            };
            var syncInfo = GetDefaultSyncInfo(commonDataType);
            databaseSync.ExecuteNext.Add(syncInfo);

            return Task.FromResult(databaseSync);
        }

        /// <summary>
        /// This sample method send a DatabaseSync message to queue. Wait for response.
        /// This method fits to short running synchronizations. Amount of time dependents to queuing RTT and Execution on database.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost("sync")]
        public virtual async Task<IActionResult> PostSync([FromBody] DatabaseSync model)
        {
            try
            {
                // A validation failure returns the serialized model state before any message is
                // sent.
                if (!ModelState.IsValid) return BadRequest(SerializedModelState);

                // Overwrites three fields of the message the client sent, so it always carries
                // this controller's TEntity and routing key whatever the body held. Uri is
                // cleared, so the DestinationAddress line below does not take effect on this
                // endpoint.
                model.DbEntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion();
                model.RoutingKey = RoutingKey;
                model.Uri = null;

                // The send-context callback puts the routing key on the message when there is one,
                // so the broker can route by key. A non-empty Uri would send the message to that
                // address instead.
                var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(model, ctx =>
                {
                    ctx.UseExecute(e =>
                    {
                        if (!string.IsNullOrEmpty(model.RoutingKey)) e.SetRoutingKey(model.RoutingKey);
                        if (!string.IsNullOrEmpty(model.Uri)) e.DestinationAddress = new Uri(model.Uri);
                    });
                });

                // Both the completion flag and the Completed status are needed for success. Any
                // other reply returns 400 with the reply's own message text.
                if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Operation is completed");

                return BadRequest(response.Message.Message);
            }
            catch (Exception ex)
            {
                // A request timeout or a faulted reply from GetResponse surfaces as an exception.
                // It is logged here and the client gets a generic 400.
                Logger.LogError(ex, "Insert operation is failed for entity:TEntity and model: TPutModel");

                return BadRequest("Operation is failed");
            }
        }

        /// <summary>
        /// This sample method send a DatabaseSync message to queue. Wait for response.
        /// This method fits to short running synchronizations. Amount of time dependents to queuing RTT and Execution on database.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost("dbsync")]
        public virtual async Task<IActionResult> PostDbSync([FromBody] TPostModel model)
        {
            try
            {
                if (!ModelState.IsValid) return BadRequest(SerializedModelState);
                // ConfigurePost assigns an id when it is missing and builds an Add message with
                // RoutingKey set, so the routing-key check in the callback below applies unless
                // RoutingKey is overridden to be empty.
                var entity = await ConfigurePost(model);
                var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity, ctx =>
                {
                    ctx.UseExecute(e =>
                    {
                        if (!string.IsNullOrEmpty(entity.RoutingKey)) e.SetRoutingKey(entity.RoutingKey);
                        // ConfigurePost leaves Uri unset, so this line has an effect only when an
                        // override of ConfigurePost supplies one.
                        if (!string.IsNullOrEmpty(entity.Uri)) e.DestinationAddress = new Uri(entity.Uri);
                    });
                });

                if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Operation is completed");

                return BadRequest(response.Message.Message);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Insert operation is failed for entity:TEntity and model: TPutModel");

                return BadRequest("Operation is failed");
            }
        }

        [HttpPut("dbsync")]
        public virtual async Task<IActionResult> PutDbSync([FromBody] TPutModel model)
        {
            try
            {
                if (!ModelState.IsValid) return BadRequest(SerializedModelState);
                // A put has two branches. Both send the same message and apply the same success
                // test; they differ only in whether a routing key is put on the send context.
                var entity = await ConfigurePut(model);

                // RMQ knows where to go
                if(!string.IsNullOrEmpty(entity.RoutingKey))
                {
                    var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity, ctx =>
                    {
                        ctx.UseExecute(e =>
                        {
                            e.SetRoutingKey(entity.RoutingKey);
                        });
                    }); 

                    if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                        return Ok("Operation is completed");

                    return BadRequest(response.Message.Message);
                }

                // With no routing key, the request client sends to whatever destination it was
                // registered with, and the message carries no key.
                var noRoutingComplete = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity);
                if (noRoutingComplete.Message.IsSuccessfullyCompleted && noRoutingComplete.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Operation is completed");

                return BadRequest(noRoutingComplete.Message.Message);

            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Update operation is failed for entity:TEntity and model: TPutModel");

                return BadRequest("Operation is failed");
            }
        }

        [HttpPatch("dbsync")]
        public virtual async Task<IActionResult> PatchDbSync(Guid id, [FromBody] TPatchModel model)
        {
            try
            {
                if (!ModelState.IsValid) return BadRequest(SerializedModelState);
                // The message is built from the body model's Id, loaded from the repository, and
                // sent as an Update operation.
                var entity = await ConfigurePatch(id, model);

                // RMQ knows where to go
                if (!string.IsNullOrEmpty(entity.RoutingKey))
                {
                    var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity, ctx =>
                    {
                        ctx.UseExecute(e =>
                        {
                            e.SetRoutingKey(entity.RoutingKey);
                        });
                    }); 

                    if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                        return Ok("Operation is completed");

                    return BadRequest(response.Message.Message);
                }

                // ConfigurePatch sets RoutingKey, so this branch runs only when an override of
                // RoutingKey or of ConfigurePatch leaves it empty.
                var noRoutingComplete = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity);
                if (noRoutingComplete.Message.IsSuccessfullyCompleted && noRoutingComplete.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Operation is completed");

                return BadRequest(noRoutingComplete.Message.Message);

            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Patch operation is failed for entity:TEntity and model: TPutModel");

                return BadRequest("Operation is failed");
            }
        }

        [HttpDelete("dbsync")]
        public virtual async Task<IActionResult> DeleteDbSync(Guid id)
        {
            try
            {
                // A delete has no body, so the model state is not checked; the id from the request
                // alone forms the message.
                var entity = await ConfigureDelete(id);
                // RMQ knows where to go
                if (!string.IsNullOrEmpty(entity.RoutingKey))
                {
                    var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity, ctx =>
                    {
                        ctx.UseExecute(e =>
                        {
                            e.SetRoutingKey(entity.RoutingKey);
                        });
                    });

                    if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                        return Ok("Operation is completed");

                    return BadRequest(response.Message.Message);
                }

                // This branch runs only when the routing key is empty, which again depends on an
                // override, because ConfigureDelete sets it.
                var noRouting = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity);
                if (noRouting.Message.IsSuccessfullyCompleted && noRouting.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Operation is completed");

                return BadRequest(noRouting.Message.Message);

            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Delete operation is failed for entity:TEntity and model: TPutModel");

                return BadRequest("Operation is failed");
            }
        }

        /// <summary>
        /// Generic builder used by the base-tracker endpoint. Like ConfigurePost it gives an empty
        /// Id a sequential Guid, but it marks the operation as Patch. It sets no AltObjectType and
        /// adds no ExecuteNext step, so it requests no follow-up step for the common type.
        /// </summary>
        protected virtual Task<DatabaseSync> ConfigureEntity<TModel>(TModel model)
            where TModel : BaseModel
        {
            // Because an empty Id gets a fresh value, a tracker model sent without an Id maps to
            // an entity with a new key rather than to an existing one.
            if (model.Id == Guid.Empty) model.Id = NewId.NextSequentialGuid();
            var entity = Mapper.Map<TEntity>(model);

            var databaseSync = new DatabaseSync
            {
                CorrelationId = model.Id,
                DbEntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                Entity = entity.ToJson(),
                OperationType = DBOperationType.Patch,
                ObjectType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                ResponseRequired = true,
                RoutingKey = RoutingKey
            };

            return Task.FromResult(databaseSync);
        }
        #endregion

        #region Base Tracker
        /// <summary>
        /// Sends a BaseTrackerModel as a Patch DatabaseSync for TEntity. It handles the reply the
        /// same way as the dbsync endpoints, but returns its own success text.
        /// </summary>
        [HttpPatch("basetrack")]
        public virtual async Task<IActionResult> PatchEntity([FromBody] BaseTrackerModel model)
        {
            try
            {
                if (!ModelState.IsValid) return BadRequest(SerializedModelState);
                var entity = await ConfigureEntity(model);

                // RMQ knows where to go
                if (!string.IsNullOrEmpty(entity.RoutingKey))
                {
                    var response = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity, ctx =>
                    {
                        ctx.UseExecute(e =>
                        {
                            e.SetRoutingKey(entity.RoutingKey);
                        });
                    });

                    if (response.Message.IsSuccessfullyCompleted && response.Message.StatusCode == DBOperationStatus.Completed)
                        return Ok("Entity patch operation is completed");

                    return BadRequest(response.Message.Message);
                }

                // ConfigureEntity always copies RoutingKey, so this branch runs only when that
                // property is overridden to return an empty value.
                var noRouting = await RequestClient.GetResponse<IDataBaseSyncStatus>(entity);
                if (noRouting.Message.IsSuccessfullyCompleted && noRouting.Message.StatusCode == DBOperationStatus.Completed)
                    return Ok("Entity patch operation is completed");
                return BadRequest(noRouting.Message.Message);
            }
            catch (Exception ex)
            {
                // As in the other endpoints, timeouts and faults from the request client end up
                // here and become a generic 400 after logging.
                Logger.LogError(ex, "Patch entity operation is failed for entity:TEntity and model: BaseTrackerModel");
                return BadRequest("Operation is failed");
            }
        }
        #endregion
    }

}
