/*
 * Provides generic create, update and patch handling for one entity type, pairing repository
 * writes with message publishing, state-machine calls and background jobs. HandlePostAsync
 * optionally runs the requisite state-machine check first, then PostData inserts the entity, may
 * publish and initialize a job, and queues translation, embedding and action jobs. HandlePutAsync
 * and HandlePatchAsync load the stored entity, apply the incoming values, save, queue translation
 * when Name or Title change, and publish a change record when broadcasting is requested. The
 * Message status object is shared by all of these steps.
 */
using AutoMapper;
using MassTransit;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Net.Http.Json;
using FenlaLin.Api.Middleware;
using FenlaLin.Api.Services.Schedule;
using FenlaLin.Api.Services.Schedule.Jobs;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Extensions;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Models.StateMachine;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.JobManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Extensions;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Infrastructure.AiEmbedding.Jobs;

namespace FenlaLin.Api.Services.Controller
{
    /// <summary>
    /// Generic over the entity type and its key type, so the repository, AutoMapper mappings and
    /// published records are all typed to TEntity, and the key is converted to TKey wherever an
    /// incoming id is parsed.
    /// </summary>
    public class EntityActionService<TEntity, TKey> : IEntityActionService<TEntity, TKey> 
        where TEntity : class, IBaseEntity<TKey> 
    {
        private readonly IRepository<TEntity, TKey> _repository;
        /// <summary>
        /// Shared status object that the patch, requisite and job steps set to failure with a text
        /// before returning or throwing, so it holds whatever the last failing step wrote.
        /// </summary>
        protected RequestStatus Message { get; set; } = new RequestStatus();
        private readonly IMapper _mapper;
        /// <summary>
        /// Used to resolve the MassTransit request clients, the background job service and
        /// LingoSettings at the point of use rather than through constructor injection.
        /// </summary>
        private readonly IServiceProvider _provider;
        private readonly ILogger<EntityActionService<TEntity, TKey>> _logger;
        private readonly IPublishEndpoint _publish;
        private readonly IHttpClientFactory _http;

        public EntityActionService(
            IRepository<TEntity, TKey> repository,
            IMapper mapper,
            IServiceProvider provider,
            ILogger<EntityActionService<TEntity, TKey>> logger, IPublishEndpoint publish, IHttpClientFactory http)
        {
            this._repository = repository;
            _mapper = mapper;
            _provider = provider;
            _logger = logger;
            _publish = publish;
            _http = http;
        }

        public async Task<(IMessage Data, TViewShortModel ModelData)> HandlePostAsync<TModel, TViewShortModel>(TModel model, ModelConfiguration modelCfg, bool addJob = false)
            where TModel : class, IKey<TKey> 
            where TViewShortModel : class, IKey<TKey>
        {
            try
            {
                // Only models flagged as requisite go through the state machine first, and their
                // insert happens only if that step reports success. A null IsRequisite counts as
                // not requisite.
                if (model is IApprobationBase p && (p.IsRequisite ?? false))
                {
                    var result = await ProcessIsRequisite(model);
                    if (result.IsSuccessfullyCompleted)
                    {
                        var data = await PostData<TModel, TViewShortModel>(model, modelCfg, addJob);
                        if (modelCfg.SyncModelCfg)
                        {
                            await PublishJsonStore(model, DBOperationType.Add);
                        }

                        return data;
                    }
                    else
                    {
                        // When the state machine does not complete successfully nothing is
                        // inserted, and its status is returned with no model data.
                        return (result, default);
                    }
                }
                else
                {
                    var data = await PostData<TModel, TViewShortModel>(model, modelCfg, addJob);
                    // Syncing runs after the insert, so a failed insert (caught below) never
                    // publishes. PublishJsonStore still sends only for broadcast-enabled
                    // synchronization models.
                    if (modelCfg.SyncModelCfg)
                    {
                        await PublishJsonStore(model, DBOperationType.Add);
                    }
                    return data;
                }
            }
            catch (Exception e)
            {
                // Catches both the validation exceptions thrown by ProcessIsRequisite and PostData
                // and repository failures, turning them into an error message instead of letting
                // them propagate.
                _logger.LogError(e, $"Inserting data is failed for entity:{nameof(TEntity)} and model: {nameof(TModel)}");
                return (e.ToException(), default);
            }
        }

        public async Task<IMessage> HandlePutAsync<TModel>([FromBody] TModel model, ModelConfiguration cfgModel)
           where TModel : class, IKey<TKey>
        {
            // Name and Title are captured before mapping because AutoMapper's Map(source,
            // destination) writes into the loaded entity, which would otherwise hide whether they
            // changed.
            var entity = await _repository.GetByIdAsync(model.Id);
            var (name, title) = entity is IMainBaseEntity stored ? (stored.Name, stored.Title) : (null, null);

            await _repository.UpdateAsync(_mapper.Map(model, entity));

            if (model is IMainBaseEntity modelTmp)
            {
                if (entity is IMainBaseEntity)
                {
                    // Translation is queued only when Name or Title differ from the stored values,
                    // for example when Title changes from "A" to "B". This check is not gated by
                    // LingoTranslationCfg.
                    if (modelTmp.Name != name || modelTmp.Title != title)
                    {
                        await TranslateEntity(entity);
                    }
                }
            }

            // Publishes on every update without checking SyncModelCfg. PublishJsonStore still
            // sends only when the model is a broadcasting synchronization model.
            await PublishJsonStore(model, DBOperationType.Update);

            return Message.ToSuccessful();
        }

        /// <summary>
        /// Generic patch action, almost solely used for updating a single column of an entity
        /// </summary>
        /// <param name="model">Dictionary containing data to be patched. The properties to be patched are identified by key. Example: { "Id": "someGuid", "Category": "someGuid"} </param>
        public async Task<IMessage> HandlePatchAsync([FromBody] IDictionary<string, object> model, ModelConfiguration cfgModel)
        {
            // The id is taken from "Id" first and falls back to "id". The routing key is likewise
            // taken from "EntityKey", falling back to "consentKey".
            if (!model.TryGetValue("Id", out object id))
                model.TryGetValue("id", out id);

            if (!model.TryGetValue("EntityKey", out object consent))
                model.TryGetValue("consentKey", out consent);


            // Both values are required: the id to locate the record and the key as the routing key
            // of any broadcast.
            if (id == null || consent == null)
            {
                Message.IsSuccessfullyCompleted = false;
                Message.Message = "Id and ConsentKey properties are missing.";
                return Message;
            }

            var entity = await _repository.GetByIdAsync(id.ToString().ConvertTo<TKey>());
            if (entity == null)
            {
                Message.IsSuccessfullyCompleted = false;
                Message.Message = "Record not found";
                return Message;
            }

            // Copies the dictionary values onto the loaded entity, so only the supplied properties
            // change. For example, { "Id": x, "Category": y } updates just Category.
            model.ToObject(entity, true);

            await _repository.UpdateAsync(entity);

            if (cfgModel.LingoTranslationCfg)
            {
                if (model.ContainsKey("Name") || model.ContainsKey("Title"))
                {
                    await TranslateEntity(entity);
                }
            }
            // The IsBroadcast value must be a boxed bool, because any other type makes the cast
            // throw. The published record is a Patch and is routed by the key read above.
            if (model.TryGetValue("IsBroadcast", out object isBroadcast) &&
                (bool)isBroadcast == true)
            {
                var jsonStore = model.ToJsonStoreObject<TEntity>(true, false, "NewProvider") ;
                jsonStore.OperationType = DBOperationType.Patch;

                await _publish.Publish(jsonStore, context => { context.SetRoutingKey(consent.ToString()); });
            }

            return Message.ToSuccessful();
        }

        /// <summary>
        /// Builds an OData filter from whichever route, proposer and subcategory values the model
        /// carries, fetches matching activity variables from the "statem" client, and starts the
        /// requisite state machine with them. Non-requisite models get a plain failed status.
        /// </summary>
        private async Task<StateMachineStatus> ProcessIsRequisite<TModel>(TModel model)
            where TModel : class, IKey<TKey>
        {
            if (model is IApprobationBase baseModel)
            {
                if (baseModel.IsRequisite.HasValue)
                {
                    if (baseModel.IsRequisite.Value)
                    {
                        Guid? correlationId = null, trackingNumber = null, aid = null, eid = null;
                        string filter = string.Empty;
                        string sep = "";
                        string expanded = string.Empty;
                        // Each clause is prefixed by sep, which becomes " and " after the first
                        // clause. With ActivityId A and ProposerId P, the filter is
                        // "(ParentActivityId eq A or ActivityId eq A) and ProposerId eq P".
                        if (model is IMassTransitRoute route)
                        {
                            eid = route.EventId;
                            if (route.ActivityId.HasValue)
                            {
                                aid = route.ActivityId;
                                filter += $"{sep}(ParentActivityId eq {route.ActivityId} or ActivityId eq {route.ActivityId})";
                                sep = " and ";
                            }
                        }

                        if (model is IProposerAffiliation proposer)
                        {
                            if (proposer.ProposerConsentId.HasValue)
                            {
                                filter += $"{sep}ProposerConsentId eq {proposer.ProposerConsentId}";
                                sep = " and ";
                                // The ConditionConsent expansion is requested only when a proposer
                                // consent id is present. Otherwise the query ends with an empty
                                // "$expand=".
                                expanded = "ConditionConsent";
                            }
                            if (proposer.ProposerId.HasValue)
                            {
                                filter += $"{sep}ProposerId eq {proposer.ProposerId}";
                                sep = " and ";
                            }
                        }

                        if (model is MainSubCategoryBaseEntity subCategoryEntity)
                        {

                            if (subCategoryEntity.SubcategoryId.HasValue)
                            {
                                filter += $"{sep}SubcategoryId eq {subCategoryEntity.SubcategoryId}";
                                sep = " and ";
                            }
                        }

                        if (model is ITransitRoute transit)
                        {
                            correlationId = transit.CorrelationId;
                            trackingNumber = transit.TrackingNumber;
                        }

                        // Validation runs after the filter is built. A missing or empty
                        // correlation id, or a missing activity or event id, throws with the text
                        // stored in Message, and HandlePostAsync turns that into an error reply.
                        if (correlationId == null ||
                            correlationId == default)
                        {
                            Message.IsSuccessfullyCompleted = false;
                            Message.Message = "CorrelationId is required field";
                            throw new Exception(Message.Message);
                        }

                        if (aid == null || eid == null)
                        {
                            Message.IsSuccessfullyCompleted = false;
                            Message.Message = "ActivityId and EventId are required fields";
                            throw new Exception(Message.Message);
                        }

                        var statemClient = _http.CreateClient("statem");

                        var apiCommand = $"ActivityVariable?$filter=" +
                                    $"{filter}"
                                    + $"&$expand={expanded}";

                        var variables = await statemClient.GetFromJsonAsync<List<ActivityVariableCommonDto>>(apiCommand);

                        // The model is sent serialized, together with assembly-qualified type
                        // names without versions, so the receiver can rebuild both the model and
                        // the entity type. The request is marked as the initial state with the
                        // NextInline code.
                        var job = await _provider.GetService<IRequestClient<IRequisiteInitialize>>().GetResponse<StateMachineStatus>(new RequisiteInitializeModel
                        {
                            ActivityId = aid.Value,
                            EventId = eid.Value,
                            CorrelationId = correlationId.Value,
                            TrackingNumber = trackingNumber,
                            ModelType = typeof(TModel).AssemblyQualifiedNameWithNoVersion(),
                            EntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                            ModelData = await model.SerializeAsync(),
                            Variables = variables,
                            StateCode = StateCode.NextInline,
                            IsInitial = true
                        });
                        return job.Message;
                    }
                }
            }

            return new StateMachineStatus() { IsSuccessfullyCompleted = false, StateMachineInstance = false };
        }

        protected virtual async Task<(IMessage Data, TViewShortModel ModelData)> PostData
            <TModel, TViewShortModel>(TModel model, ModelConfiguration modelCfg, bool addJob = false)
            where TModel : class, IKey<TKey>
            where TViewShortModel : class, IKey<TKey>
        {
            // The entity is inserted before any job work, so later failures must undo or tolerate
            // an already stored row.
            var entity = _mapper.Map<TEntity>(model);

            await _repository.InsertAsync(entity);


            if (addJob)
            {
                var statemClient = _http.CreateClient("statem");

                var job = model.CopyProperties<JobCommonModel>();

                // Without an activity id the just-inserted entity is deleted before throwing, so
                // no row is left behind without its job.
                if (job.ActivityId == null)
                {
                    Message.IsSuccessfullyCompleted = false;
                    Message.Message = "ActivityId is required field";
                    await _repository.DeleteAsync(entity);
                    throw new Exception();
                }
                var apiCommand = $"Activity?$filter=Id eq {job.ActivityId}";
                var activitys = await statemClient.GetFromJsonAsync<List<ActivityCommonDto>>(apiCommand);

                // The job takes its activity details from the first activity with that id. It is
                // marked as the main entity, and its event id doubles as the template id.
                job.SetActivityProperties(activitys.FirstOrDefault());
                job.IsMainEntity = true;
                job.TemplateId = job.EventId;
                job.NodeType = Domain.Models.Tree.NodeType.Event;
                var jobStore = job.ToJsonStoreObject<JobCommon>();
                jobStore.MappingType = MappingType.CopyProperties;
                await _publish.Publish(jobStore, context => { context.SetRoutingKey(ConsentKeys.Job.ToString()); });

                // For routed models with a correlation id the job is also initialized through the
                // request client, and this branch returns early. Translation, embedding and action
                // execution below are skipped, and the returned status is the job initialization
                // reply.
                if (model is ITransitRoute transit && transit.CorrelationId != null)
                {
                    var initializeJob = job.CopyProperties<InitializeJobModel>();
                    initializeJob.AddJob = false;
                    var status = await _provider.GetService<IRequestClient<IInitializeJob>>()
                        .GetResponse<RequestStatus>(initializeJob);

                    var obj = modelCfg.ReturnEntityCfg ?
                            (status.Message, _mapper.Map<TViewShortModel>(entity)) :
                            (status.Message, default);

                    return (obj.Message, obj.Item2);
                }
            }

            // Reached for all inserts except the early job-initialization return, so translation
            // and embedding are queued after the row exists.
            await PrepareDataEntryJob(model, entity, modelCfg);

            if (modelCfg?.ExecuteActionCfg ?? false)
            {
                if (entity is IMassTransitRoute route && route.ActionId != null)
                {
                    await ExecuteAction(entity.ToJsonFetch<TKey>());
                }
            }

            var message = new RequestStatus()
            {
                IsSuccessfullyCompleted = true,
                Message = "Record saved"
            };

            // The short view model is mapped from the stored entity, which carries values set on
            // insert, only when ReturnEntityCfg asks for it. Otherwise the second item is default.
            var result = modelCfg.ReturnEntityCfg ? (message, _mapper.Map<TViewShortModel>(entity)) : (message, default);
            return (result.message, result.Item2);

        }

        private async Task PrepareDataEntryJob<TModel>(TModel model, TEntity entity, ModelConfiguration modelCfg)
        {
            // A null configuration is treated as translation off. Embedding runs regardless.
            if (modelCfg?.LingoTranslationCfg ?? false)
            {
                await TranslateEntity(entity);
            }

            await EmbedEntity(model, entity.Id);
        }

        private async Task PublishJsonStore<TSyncModel>(TSyncModel model, DBOperationType operationType)
            where TSyncModel : IKey<TKey>
        {
            if (model is IDataSynchronization mod)
            {
                if (mod.IsBroadcast)
                {
                    var jsonStore = model.ToJsonStoreObject<TEntity>(true, false);
                    jsonStore.OperationType = operationType;
                    jsonStore.ProcessPropertyTransformation = true;
                    // The routing key is the model's EntityKey. The cast assumes every
                    // synchronization model also implements IBaseEntity<TKey>.
                    await _publish.Publish(jsonStore, context => { context.SetRoutingKey(((IBaseEntity<TKey>)model).EntityKey.ToString()); });
                }
            }
        }

        /// <summary>
        /// The first argument is the incoming model, which decides whether an embedding is queued.
        /// The entity is re-read by id to obtain its TitleLingoKey link, which is null when the
        /// stored entity is not an IMainBaseEntity&lt;TKey&gt;.
        /// </summary>
        private async Task EmbedEntity<TModel>(TModel entity,TKey id)
        {
            var jobService = _provider.GetService<IBackgroundJobService>();

            var entityData = await _repository.GetByIdAsync(id);
            var ent = entityData as IMainBaseEntity<TKey>;

            Console.WriteLine("Executing Embedding Job");
            if (entity is IEmbeddableModel embedding)
            {
                await jobService.EnqueueJob<EmbeddingJob>(new EmbeddingJobModel
                {
                    EntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                    PkType = typeof(TKey).AssemblyQualifiedNameWithNoVersion(),
                    PkValue = await id.SerializeAsync(),
                    Model = new EmbeddingModel
                    {
                        LinkingKeyId = ent?.TitleLingoKey,
                        Property = embedding.PropertyType,
                        Title = embedding.Title,
                        PromptId = embedding.PromptId
                    }
                });
            }
            
        }

        private async Task TranslateEntity(object entity)
        {
            var jobService = _provider.GetService<IBackgroundJobService>();
            var lingoSettings = _provider.GetService<LingoSettings>();
           
            // A MainBaseEntityModel copy is serialized rather than the entity itself, so only its
            // properties are sent to the translation job.
            var tmp = entity.CopyProperties<MainBaseEntityModel>();
            if (entity is IMainBaseEntity mainBase)
            {
                // Translation is skipped only when both lingo keys are present and not positive
                // and both Name and Title are empty. A null key or any text on either field still
                // queues the job.
                if ((mainBase.NameLingoKey != null && mainBase.NameLingoKey <= 0)
                    && (mainBase.TitleLingoKey != null && mainBase.TitleLingoKey <= 0)
                    && (Validate.IsNullOrEmpty(mainBase.Name) && Validate.IsNullOrEmpty(mainBase.Title)) )
                    return;

                var jobData = new Dictionary<string, object>
                {
                    ["Entity"] = await tmp.SerializeAsync(),
                    ["EntityType"] = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                    ["Project"] = lingoSettings.LingoProjectName,
                };
                await jobService.EnqueueJob<LingoTranslationJob>(jobData);
            }
        }

        /// <summary>
        /// Any failure while resolving the job service or enqueueing is caught and discarded, so
        /// the insert still reports success without the action job.
        /// </summary>
        private async Task ExecuteAction(IJsonFetch<TKey> jobData)
        {
            try
            {
                var jobService = _provider.GetService<IBackgroundJobService>();
                await jobService.EnqueueJob<ActionProcessingJob<TKey>>(jobData);
            }
            catch
            {
            }
        }
    }
}
