/*
 * Exposes a generic REST controller base that maps incoming post, put and patch models onto
 * TEntity with AutoMapper and stores them through the injected repository, and serves
 * OData-enabled reads. Writes can branch into side flows. Post can run a requisite check through
 * the "statem" HTTP client and a MassTransit request client before inserting. Adds can create a
 * job. Name or title changes enqueue background translation jobs, and models that opt into data
 * synchronization publish a JSON store object. Error branches fill the inherited Message object
 * before returning or throwing.
 */
using AutoMapper;
using MassTransit;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;
using Microsoft.OData.Edm;
using MongoDB.Bson;
using Newtonsoft.Json;
using Npgsql;
using System.Collections;
using System.Dynamic;
using System.Linq.Expressions;
using FenlaLin.Api.Services;
using FenlaLin.Api.Services.Schedule;
using FenlaLin.Api.Services.Schedule.Jobs;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Extensions;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Models;
using FenlaLin.Common.Services;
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
using FenlaLin.Domain.Models.Core;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Api.Controllers;

/// <summary>
/// The primary-constructor arguments are copied into the protected fields below so derived
/// controllers can reach them. The IKey constraints give every post, put and patch model a TKey Id,
/// which Put and the collection updates use to load the existing row before mapping onto it.
/// </summary>
[ApiController]
public abstract class EntityBaseController<TKey, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>(IRepository<TEntity, TKey> repository,
        ILogger<TEntity> logger,
        IMapper mapper,
        IProjectMetadata metadata, IPublishEndpoint publish, IHttpClientFactory http, IServiceProvider provider) : BaseController
    where TEntity : class, IBaseEntity<TKey>
    where TCommonEntity : class, IBaseEntity<TKey>
    where TPostModel : IKey<TKey>
    where TPutModel : IKey<TKey>
    where TPatchModel : IKey<TKey>
{
    /// <summary>
    /// Source of Table for the projected list and target of the inserts, updates and deletes here;
    /// Contract alone writes through the database context instead.
    /// </summary>
    protected readonly IRepository<TEntity, TKey> Repository = repository;
    /// <summary>
    /// Each publish in this controller sets a routing key: ConsentKeys.Job for created jobs, or an
    /// entity key for broadcasts.
    /// </summary>
    protected readonly IPublishEndpoint Publish = publish;
    protected readonly IHttpClientFactory Http = http;
    /// <summary>
    /// Used as a service locator for services that only some endpoints need; GetService yields null
    /// for an unregistered service, so those endpoints depend on registration.
    /// </summary>
    protected readonly IServiceProvider Provider = provider;
    protected readonly ILogger<TEntity> Logger = logger;
    protected readonly IMapper Mapper = mapper;
    protected readonly IProjectMetadata Metadata = metadata;

    [HttpGet]
    [EnableQuery(MaxExpansionDepth = 4)]
    public virtual async Task<IActionResult> Get()
    {
        // ProjectTo puts the TViewModel projection into the query over Repository.Table, so
        // EnableQuery applies the OData options to that IQueryable with expansion limited to four
        // levels.
        return await Task.FromResult(Ok(Mapper.ProjectTo<TViewModel>(Repository.Table)));
    }

    [HttpGet("{id}")]
    [EnableQuery]
    public virtual async Task<IActionResult> Get(TKey id)
    {
        // The loaded entity itself is returned rather than a view model, and EnableQuery shapes it
        // when OData options are supplied.
        TEntity entity = await Repository.GetByIdAsync(id, true);
        return Ok(entity);
    }

    [HttpGet("textsearch")]
    [EnableQuery]
    public virtual Task<IActionResult> TextSearch(string? name = null, string? title = null)
    {
        // The IQueryable is returned without being run, so EnableQuery can add filters and paging
        // before execution.
        IQueryable<TEntity> entity = Repository.TextSearch(name, title);
        return Task.FromResult <IActionResult>(Ok(entity));
    }

    /// <summary>
    /// Does work only for an IApprobationBase model with IsRequisite true, which Post already
    /// checks before calling; otherwise it returns a failed, non-instance status. It builds an
    /// OData filter from whatever activity, consent and subcategory ids the model carries. It then
    /// fetches matching activity variables from the "statem" client and sends a
    /// RequisiteInitializeModel through a MassTransit request client, returning its
    /// StateMachineStatus reply.
    /// </summary>
    private async Task<StateMachineStatus> ProcessIsRequisite(TPostModel model)
    {
        if (model is IApprobationBase approbationBase)
        {
            if (approbationBase.IsRequisite.HasValue && approbationBase.IsRequisite.Value)
            {
                Guid? correlationId = null,
                    trackingNumber = null,
                    aid = null,
                    eid = null;

                string filter = string.Empty;

                // andNode is empty for the first clause and " and " once a clause exists. Example:
                // ActivityId A and SubcategoryId 5 give "(ParentActivityId eq A or ActivityId eq
                // A) and SubcategoryId eq 5".
                string andNode = "";
                // Set only when a ProposerConsentId is present, so ConditionConsent is expanded
                // just for consent-filtered requests.
                string nodeExpand = string.Empty;
                if (model is IMassTransitRoute route)
                {
                    eid = route.EventId;
                    if (route.ActivityId.HasValue)
                    {
                        aid = route.ActivityId;
                        filter += $"{andNode}(ParentActivityId eq {route.ActivityId} or ActivityId eq {route.ActivityId})";
                        andNode = " and ";
                    }
                }
                if (model is IProposerConsentPath consent)
                {
                    if (consent.ProposerConsentId.HasValue)
                    {
                        filter += $"{andNode}ProposerConsentId eq {consent.ProposerConsentId}";
                        andNode = " and ";
                        nodeExpand = nameof(ActivityVariableCommonDto.ConditionConsent);
                    }
                    if (consent.ProposerId.HasValue)
                    {
                        filter += $"{andNode}ProposerId eq {consent.ProposerId}";
                    }
                }
                if (model is MainSubCategoryBaseEntity category)
                {
                    if (category.SubcategoryId.HasValue)
                    {
                        filter += $"{andNode}SubcategoryId eq {category.SubcategoryId}";
                        andNode = " and ";
                    }
                }
                if (model is ITransitRoute transitRoute)
                {
                    correlationId = transitRoute.CorrelationId;
                    trackingNumber = transitRoute.TrackingNumber;
                }

                // These checks run after the filter is built but before any HTTP call, so missing
                // ids fail without contacting the state service; Post catches the exception and
                // returns its message as BadRequest.
                if (!correlationId.HasValue)
                {
                    Message.IsSuccessfullyCompleted = false;
                    Message.Message = "CorrelationId is required field";
                    throw new Exception(Message.Message);
                }
                // aid and eid are filled only from an IMassTransitRoute model that has an
                // ActivityId, so any other requisite model stops here.
                if (aid == null || eid == null)
                {
                    Message.IsSuccessfullyCompleted = false;
                    Message.Message = "ActivityId and EventId are required fields";
                    throw new Exception(Message.Message);
                }
                // The query is a relative URL, so it resolves against the base address configured
                // for this named client.
                var client = Http.CreateClient("statem");
                var query = $"ActivityVariable?$filter={filter}&$expand={nodeExpand}";
                var values = await client.GetFromJsonAsync<List<ActivityVariableCommonDto>>(query);
                // The model and entity types travel as assembly-qualified names without versions,
                // and the model as serialized text with reference loops ignored, so the receiver
                // can rebuild typed objects; the fetched variables ride along.
                var initializeModel = new RequisiteInitializeModel
                {
                    ActivityId = aid.Value,
                    EventId = eid.Value,
                    CorrelationId = correlationId.Value,
                    TrackingNumber = trackingNumber,
                    ModelType = typeof(TPostModel).AssemblyQualifiedNameWithNoVersion(),
                    EntityType = typeof(TEntity).AssemblyQualifiedNameWithNoVersion(),
                    ModelData = model.Serialize(ReferenceLoopHandling.Ignore, true),
                    Variables = values,
                    StateCode = StateCode.NextInline,
                    IsInitial = true,
                };
                var requi = Provider.GetService<IRequestClient<IRequisiteInitialize>>();

                // The null-forgiving dereference means an unregistered request client fails here
                // with a NullReferenceException, which Post reports as BadRequest.
                var response = await requi!.GetResponse<StateMachineStatus>(initializeModel);
                return response.Message;
            }
        }
        return new StateMachineStatus
        {
            IsSuccessfullyCompleted = false,
            StateMachineInstance = false
        };
    }

    /// <summary>
    /// Inserts the mapped entity first, then optionally builds and publishes a job. If the model
    /// has no ActivityId, the insert is undone with DeleteAsync. When a job is created for a model
    /// with a CorrelationId, it returns the InitializeJob reply early, skipping translation and
    /// action enqueueing. Post ignores the returned IMessage either way.
    /// </summary>
    protected virtual async Task<IMessage> PostData(TPostModel model, bool addJob = false)
    {
        var entity = Mapper.Map<TEntity>(model);
        await Repository.InsertAsync(entity);

        if (addJob)
        {
            var client = Http.CreateClient("statem");
            // CopyProperties fills the job from same-named properties of the post model, so
            // ActivityId and EventId must exist on the model for the job to pass the check below.
            JobCommonModel job = model.CopyProperties<JobCommonModel>()!;

            if (!job.ActivityId.HasValue)
            {
                Message.IsSuccessfullyCompleted = false;
                Message.Message = "ActivityId is required field";
                // Deleting before throwing keeps a rejected job from leaving its entity stored;
                // the reason stays in Message.
                await Repository.DeleteAsync(entity);
                throw new Exception();
            }
            var query = $"Activity?$filter=Id eq {job.ActivityId}";
            var activities = await client.GetFromJsonAsync<List<ActivityCommonDto>>(query);
            // Only the first activity returned for the Id filter is applied to the job.
            job.SetActivityProperties(activities!.FirstOrDefault());
            job.IsMainEntity = true;
            // TemplateId takes the EventId and NodeType is Event, so the job is anchored to the
            // event template.
            job.TemplateId = job.EventId;
            job.NodeType = NodeType.Event;

            var jobJson = job.ToJsonStoreObject<JobCommon>();

            jobJson.MappingType = MappingType.CopyProperties;
            await Publish.Publish(jobJson, c => c.SetRoutingKey(ConsentKeys.Job.ToString()));

            // This is the only early return; a job without a CorrelationId continues to
            // translation and actions like a plain insert.
            if (model is ITransitRoute route && route.CorrelationId.HasValue)
            {
                var initializeModel = job.CopyProperties<InitializeJobModel>()!;
                initializeModel.AddJob = false;
                var requi = Provider.GetService<IRequestClient<IInitializeJob>>();

                var response = await requi!.GetResponse<RequestStatus>(initializeModel);
                return response.Message;
            }

        }
        await TranslateEntity(entity);

        // Only entities carrying an ActionId get an ActionProcessingJob, built from the entity's
        // JSON fetch form.
        if (entity is IMassTransitRoute currentRoute && currentRoute.ActionId.HasValue)
        {
            await ExecuteAction(entity.ToJsonFetch<TKey>());
        }

        return new RequestStatus { IsSuccessfullyCompleted = true, Message = "Record saved" };
    }

    /// <summary>
    ///     POST method will add new record to database
    /// </summary>
    /// <param name="model">json object will be sent from client side</param>
    /// <param name="addJob">Insert job into database. this is optional property to initialize MELVOLIN procedures</param>
    /// <returns>Task<IActionResult> of result</returns>
    [HttpPost]
    public virtual async Task<IActionResult> Post([FromBody] TPostModel model, [FromQuery] bool addJob = false)
    {
        if (!ModelState.IsValid)
        {
            return BadRequest(SerializedModelState);
        }
        try
        {
            // The requisite check must succeed before anything is inserted. A failed status goes
            // back as BadRequest with the status object, and nothing is stored or published.
            if (model is IApprobationBase approbationBase && approbationBase.IsRequisite.HasValue && approbationBase.IsRequisite.Value)
            {
                var result = await ProcessIsRequisite(model);
                if (result.IsSuccessfullyCompleted)
                {
                    await PostData(model, addJob);
                }
                else
                    return BadRequest(result);
            }
            else
                await PostData(model, addJob);

            // Broadcasting happens after storing, even when PostData took its early job return,
            // because Post discards PostData's result.
            await PublishJsonStore(model, DBOperationType.Add);
            var message = new MessageStatus { IsSuccessfullyCompleted = true, Message = "Data is saved successfully" };
            return Ok(message);

        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Inserting data is failed for entity:{nameof(TEntity)} and model: {nameof(TPostModel)}");
            return BadRequest(ex.Message);
        }
    }

    // Separate method to publish JSON data
    private async Task PublishJsonStore<TSyncModel>(TSyncModel model, DBOperationType operationType) where TSyncModel : IKey<TKey>
    {
        // Publishes only when the model opts in through IsBroadcast. The routing key comes from
        // casting the model to IBaseEntity<TKey>, so a broadcasting model must implement it.
        // Otherwise the cast throws after the data is stored, and the caller returns BadRequest.
        if (model is IDataSynchronization dataSync && dataSync.IsBroadcast)
        {
            var entityJson = model.ToJsonStoreObject<TEntity>(true);
            entityJson.OperationType = operationType;
            entityJson.ProcessPropertyTransformation = true;
            await Publish.Publish(entityJson, c => c.SetRoutingKey(((IBaseEntity<TKey>)model).EntityKey.ToString()));
        }
    }

    // Separate method to handle entity translation
    private async Task TranslateEntity(object entity)
    {
        var _jobService = Provider.GetService<IBackgroundJobService>();
        var _lingoSettings = Provider.GetService<LingoSettings>();
        // The copy taken here is what the translation job serializes, not the entity itself.
        MainBaseEntityModel entityModel = entity.CopyProperties<MainBaseEntityModel>()!;

        // The job is queued when either lingo key is missing or positive, or when name or title
        // has text. An entity with both keys zero or below and empty name and title is skipped, as
        // is any entity that is not an IMainBaseEntity.
        if (entity is IMainBaseEntity mainBaseEntity &&
            (!mainBaseEntity.NameLingoKey.HasValue || mainBaseEntity.NameLingoKey > 0 ||
             !mainBaseEntity.TitleLingoKey.HasValue || mainBaseEntity.TitleLingoKey > 0 ||
             !Validate.IsNullOrEmpty(mainBaseEntity?.Name) ||
             !Validate.IsNullOrEmpty(mainBaseEntity?.Title)))
        {
            await _jobService.EnqueueJob<LingoTranslationJob>(new Dictionary<string, object>
            {
                { "Entity", await entityModel.SerializeAsync(ReferenceLoopHandling.Ignore) },
                { "EntityType", typeof(TEntity).AssemblyQualifiedNameWithNoVersion() },
                { "Project", _lingoSettings.LingoProjectName }
            });
        }
    }

    private async Task ExecuteAction(IJsonFetch<TKey> jobData)
    {
        // Any enqueue failure, including an unresolved job service, is swallowed, so PostData
        // still reports the record as saved.
        try
        {
            var _jobService = Provider.GetService<IBackgroundJobService>();
            await _jobService.EnqueueJob<ActionProcessingJob<TKey>>(jobData);
        }
        catch
        {
        }
    }

    [HttpPut]
    public virtual async Task<IActionResult> Put([FromBody] TPutModel model)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(SerializedModelState);
            }
            // The old name and title are captured first because Map with a destination writes the
            // model's values onto this same entity instance.
            TEntity entity = Repository.GetById(model.Id, true);
            var (name, title) = entity is IMainBaseEntity tempEntity ? (tempEntity.Name, tempEntity.Title) : (null, null);

            // AutoMapper returns the destination passed in, so mapperModel and entity are the same
            // object.
            var mapperModel = Mapper.Map<TPutModel, TEntity>(model, entity);

            await Repository.UpdateAsync(mapperModel);

            // Translation runs only when both sides are IMainBaseEntity and name or title differs
            // from the captured values; entity already holds the new ones.
            if (model is IMainBaseEntity tempModel && entity is IMainBaseEntity)
            {
                if (tempModel.Name != name || tempModel.Title != title)
                {
                    await TranslateEntity(entity);
                }
            }
            await PublishJsonStore(model, DBOperationType.Update);

            return Ok();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Updating data is failed for entity:{nameof(TEntity)} and model: {nameof(TPutModel)}");
            return BadRequest(ex.Message);
        }
    }

    [HttpPut("patch")]
    public virtual async Task<IActionResult> Patch([FromBody] IDictionary<string, object> model)
    {
        try
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(SerializedModelState);
            }
            // Id and EntityKey are accepted in PascalCase or camelCase only; other casings are not
            // found.
            if (!model.TryGetValue("Id", out var id))
            {
                model.TryGetValue("id", out id);
            }
            if (!model.TryGetValue("EntityKey", out var consent))
            {
                model.TryGetValue("entityKey", out consent);
            }

            // Both are needed: Id to load the row, EntityKey as the routing key for a broadcast.
            if (id == null || consent == null)
            {
                Message.IsSuccessfullyCompleted = false;
                Message.Message = "Id and EntityKey properties are missing.";
                return BadRequest(Message);
            }
            // The id value is turned into text and converted to TKey before the lookup.
            TEntity entity = await Repository.GetByIdAsync(id.ToString().ConvertTo<TKey>(), true);

            if (entity == null)
            {
                Message.IsSuccessfullyCompleted = false;
                Message.Message = "Record not found";
                return BadRequest(Message);
            }
            // The dictionary values are applied to the loaded entity before it is saved.
            model.ToObject(entity);
            await Repository.UpdateAsync(entity);
            // Only the exact keys Name and Title trigger translation; camelCase name or title in
            // the body does not.
            if (model.ContainsKey("Name") || model.ContainsKey("Title"))
            {
                await TranslateEntity(entity);
            }

            // The cast unboxes, so IsBroadcast must hold a boxed bool. Any other value type throws
            // here after the update has already been saved.
            if (model.TryGetValue("IsBroadcast", out var isBroadcast) && (Boolean)isBroadcast)
            {
                var entityJson = model.ToJsonStoreObject<TEntity>(true);
                entityJson.OperationType = DBOperationType.Patch;
                await Publish.Publish(entityJson, c => c.SetRoutingKey(consent.ToString()));
            }
            return Ok("Record saved successfully");
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Updating data is failed for entity:{nameof(TEntity)} and model: {nameof(TPatchModel)}");
            return BadRequest(ex.Message);
        }
    }

    [HttpDelete]
    public virtual async Task<IActionResult> Delete(TKey id, bool permanentDelete = false)
    {
        try
        {
            TEntity entity = await Repository.GetByIdAsync(id, true);

            // A missing record gives NoContent rather than an error.
            if (entity == null)
            {
                return NoContent();
            }
            // With permanentDelete, IsBin and Deleted are set on the entity before it goes to
            // DeleteAsync.
            if (permanentDelete)
            {
                entity.IsBin = true;
                entity.Deleted = true;
            }

            await Repository.DeleteAsync(entity);
            return Ok();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Deletion failed for entity:{nameof(TEntity)}");
            return BadRequest(ex.Message);
        }
    }

    [HttpGet("aggregate")]
    public virtual async Task<IActionResult> AggregateAsync(
        string aggregationFunction,
        string targetModelField,
        string fieldType)
    {
        try
        {
            var sqlService = Provider.GetService<IRawSqlService>();

            // The table name comes from the context's mapping for TEntity; the function and field
            // are passed straight to the raw SQL service.
            var tableName = Provider.GetService<BaseDbContext>()!.GetTableName(typeof(TEntity));
            return Ok(await sqlService!.AggregateAsync(aggregationFunction, targetModelField, tableName));
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, ex.Message);
            return BadRequest(ex.Message);
        }
    }
    /// <summary>
    /// Executes a complex raw SQL query associated with a specific action ID and substitutes named source keys with corresponding values from the provided model.
    /// <br />* `{{[KEY]}}` in SQL query is the field will be substituted with the value corresponding to the specified column key and the filter column may contain `filterValue` property to override posted value for filter
    /// </summary>
    /// <param name="model">The dictionary argument acting as a key-value mechanism. Should at least contain 'ActionId' as a `System.Guid` denoting the action to which the raw SQL query is associated which contains the SQL query in `ExtendedData` object `Text` property encapsulated in `ExtendedData` object (the predefined SQL query at database end is a json object which may contain `null` or {"Text":"SELECT * FROM \"Tasks\" where \"Id\"=@ItemId"})</param>
    /// <returns>Returns a Task of collection of objects as the output of the SQL query execution</returns>
    /// <exception cref="ArgumentException">Thrown when the model does not contain 'ActionId' or 'ActionId' value is not a valid GUID, or when the 'ActionId' record does not have `ExtendedData` object with `Text` and `FilterList` valid values.</exception> 
    [HttpPost("query")]
    public virtual async Task<IActionResult> ExecuteQuery([FromBody] Dictionary<string, object> model)
    {
        var _sqlService = Provider.GetService<IRawSqlService>();
        // This overload yields a Guid, so ActionId must be present and readable as one; otherwise
        // the method falls through to the BadRequest at the end.
        if (model.TryGetValue("ActionId", out Guid actionId))
        {
            // The action row is fetched with a parameterised lookup; a missing row or missing
            // NameLingoKey throws through ThrowIfNull.
            var result = await _sqlService.QueryFirstOrDefaultAsync<ActionCommon>("select * from \"Actions\" where \"Id\" = @ActionId", new { ActionId = actionId });
            result.ThrowIfNull("action");
            result.NameLingoKey.ThrowIfNull("action");

            // ExtendedData must hold at least one entry, because it is reserialized into the
            // SqlQueryModel that carries the SQL text and filter list.
            if (result.ExtendedData is not { Count: > 0 } || !result.NameLingoKey.HasValue)
            {
                Message.ToError();
                Message.Message = $"ExtendedData is a required field. ExtendedData is null for action id: {actionId}";
                return BadRequest(Message);
            }
            var queryModel = result.ExtendedData.Serialize().Deserialize<SqlQueryModel>();
            // Parameters for the stored query are built from the action's filter list together
            // with the posted dictionary.
            var values = await _sqlService.QueryAsync<object>(queryModel.Query, queryModel.FilterList.ToDynamicParameters(model));
            return Ok(values);
        }
        Message.IsSuccessfullyCompleted = false;
        Message.Message = "ActionId is required. model is missing actionId";
        return BadRequest(Message);
    }

    /// <summary>
    ///     POST method will add new collection of records to database
    /// </summary>
    /// <param name="modelCollection">json collection will be sent from client side</param>
    /// <returns>Task<IActionResult> of result</returns>
    [HttpPost("collection")]
    public virtual async Task<IActionResult> PostCollection([FromBody] IEnumerable<TPostModel> modelCollection)
    {
        if (!ModelState.IsValid)
        {
            return BadRequest(SerializedModelState);
        }
        try
        {
            var tasks = new List<Task<int>>();
            var entities = new List<TEntity>();
            // All models are mapped before one InsertAsync call, so a mapping failure stops the
            // batch before anything is stored. No broadcast, translation or job step runs for
            // collection inserts.
            foreach (var model in modelCollection)
            {
                var entity = Mapper.Map<TEntity>(model);
                entities.Add(entity);
            }
            await Repository.InsertAsync(entities);
            await Task.WhenAll(tasks);

            var message = new MessageStatus { IsSuccessfullyCompleted = true, Message = "Data is saved successfully" };
            return Ok(message);

        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Inserting data is failed for entity:{nameof(TEntity)} and model: {nameof(TPostModel)}");
            return BadRequest(ex.Message);
        }
    }

    [HttpPut("collection")]
    public virtual async Task<IActionResult> PutCollection([FromBody] IEnumerable<TPatchModel> modelCollection)
    {
        if (!ModelState.IsValid)
        {
            return BadRequest(SerializedModelState);
        }
        try
        {
            var tasks = new List<Task<int>>();
            var entities = new List<TEntity>();
            // Each row is loaded and mapped in place with its patch model, then the whole list is
            // saved in one UpdateAsync call.
            foreach (var model in modelCollection)
            {
                TEntity entity = Repository.GetById(model.Id, true);
                entities.Add(Mapper.Map<TPatchModel, TEntity>(model, entity));
            }
            await Repository.UpdateAsync(entities);
            await Task.WhenAll(tasks);

            var message = new MessageStatus { IsSuccessfullyCompleted = true, Message = "Data is saved successfully" };
            return Ok(message);

        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Inserting data is failed for entity:{nameof(TEntity)} and model: {nameof(TPostModel)}");
            return BadRequest(ex.Message);
        }
    }

    /// <summary>
    ///     PATCH method will update a collection of existing records in database
    /// </summary>
    /// <param name="modelCollection">json collection will be sent from client side</param>
    /// <returns>Task<IActionResult> of result</returns>
    [HttpPatch("collection")]
    public virtual async Task<IActionResult> PatchCollection([FromBody] IEnumerable<TPatchModel> modelCollection)
    {
        if (!ModelState.IsValid)
        {
            return BadRequest(SerializedModelState);
        }
        try
        {
            var tasks = new List<Task<int>>();
            var entities = new List<TEntity>();
            // Same load-map-update steps as PutCollection, exposed through PATCH.
            foreach (var model in modelCollection)
            {
                TEntity entity = Repository.GetById(model.Id, true);
                entities.Add(Mapper.Map<TPatchModel, TEntity>(model, entity));
            }
            await Repository.UpdateAsync(entities);
            await Task.WhenAll(tasks);

            var message = new MessageStatus { IsSuccessfullyCompleted = true, Message = "Data is saved successfully" };
            return Ok(message);

        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Inserting data is failed for entity:{nameof(TEntity)} and model: {nameof(TPostModel)}");
            return BadRequest(ex.Message);
        }
    }

    /// <summary>
    /// For each item carrying TransactionId, ContractApiKeys and ProjectInformation, it builds one
    /// contract object per API key and copies each contract's listed properties onto the TEntity
    /// row whose Id matches. It then saves that row and publishes every contract object. Items
    /// lacking any of the three keys are skipped without error.
    /// </summary>
    [HttpPut("contract")]
    public async Task<IActionResult> Contract([FromBody] List<Dictionary<string, object>> model)
    {
        var contractService = Provider.GetService<IContractService>();
        var context = Provider.GetService<BaseDbContext>();
        var qry = context.Set<TEntity>();

        foreach (var item in model)
        {
            if (item.TryGetValue("TransactionId", out var id) && item.TryGetValue("ContractApiKeys", out var contracts) && item.TryGetValue("ProjectInformation", out var tempProjectKey))
            {
                var tid = id.ToString().ConvertToGuid();
                // A SortedSet drops duplicate keys and yields ascending order. Example: "[3,1,3]"
                // processes key 1 then key 3.
                var keys = contracts.ToString().Deserialize<SortedSet<int>>();

                // The TKey id is compared with a Guid, so a row can match only when TKey holds
                // Guid values.
                var entity = qry.FirstOrDefault(f => f.Id.Equals(tid));
                ArrayList objList = new ArrayList();
                foreach (var contractApiKey in keys)
                {
                    var m = contractService[contractApiKey];
                    var cObject = (ContractBase)Activator.CreateInstance(m.ContractModel);
                    cObject.ContractApiKey = contractApiKey;
                    cObject.TransactionId = tid;
                    // item is updated per key so GetModelAsync sees the current ContractApiKey.
                    item["ContractApiKey"] = contractApiKey;
                    // ProjectInformation is deserialized again for each key, so each contract
                    // object gets its own set.
                    cObject.ProjectInformation = tempProjectKey.ToString().Deserialize<HashSet<ProjectInformation>>();
                    var obj = await contractService.GetModelAsync<object>(item, cObject);
                    objList.Add(obj);

                    if (entity != null)
                    {
                        // Only this contract's listed properties are copied. With several keys, a
                        // higher key overwrites a lower one on shared properties.
                        obj.CopySelectedProperties(entity, m.ContractProperties);
                    }
                }
                if (entity != null)
                {
                    // The row is saved once per item, after all its contracts are applied.
                    context.Update(entity);
                    await context.SaveChangesAsync();
                }

                // The publishing task is awaited, so every message for this item is handed off
                // after the save and before the next item starts.
                await Task.Run(() =>
                {
                    foreach (var obj in objList)
                    {
                        contractService.PublishMessage(obj);
                    }
                });
                tempProjectKey = null;
            }
        }
        return Ok();
    }
}
