/*
 * Exposes HTTP endpoints that turn incoming models into database writes, MassTransit messages,
 * request-response calls or posts to configured service addresses, and builds the future and
 * general contracts used by routing-slip work. GeneralModel is the main dispatcher: it reads
 * ExecutionType and either writes through the inherited Post/Put/Patch/Delete via Direct, or sends
 * the model to a broker or endpoint. Handlers resolve their MassTransit clients from Provider when
 * a request comes in, so a missing registration surfaces as an exception at call time rather than
 * at construction. The status helpers at the end work out which current-state filter to apply and
 * which property names a status change touches.
 */
using MassTransit;
using AutoMapper.Internal;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Common.Enums;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using FenlaLin.Component.Contracts;

namespace FenlaLin.Api.Controllers;

[ApiController]
public abstract partial class
    FutureBaseController<TKey, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel> :EntityBaseController<TKey, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
    where TEntity : class , IBaseEntity<TKey>
    where TCommonEntity : class, IBaseEntity<TKey>
    where TPostModel : class, IKey<TKey>
    where TPutModel : class, IKey<TKey>
    where TPatchModel : class, IKey<TKey>
    where TViewModel : class, IKey<TKey>
    where TViewShortModel : class, IKey<TKey>
{
    protected MessageStatus Msg { get; set; } = new MessageStatus();
    /// <summary>
    /// Takes the first two characters of the comm status code's string form as a number and casts
    /// it to StateCode; for example, a code of 4105 gives "41", which becomes 41. A code with fewer
    /// than two characters makes Substring throw.
    /// </summary>
    private Func<CommStatusCommonShortDto, StateCode> _commStatusCode = k =>
        (StateCode)k.CommStatusCode.ToString().Substring(0, 2).ConvertToInt();
    /// <summary>
    /// Same two-character prefix rule as _commStatusCode, applied to a general status code.
    /// </summary>
    private Func<StatusCommonShortDto, StateCode> _statusCode = k =>
        (StateCode)k.StatusCode.ToString().Substring(0, 2).ConvertToInt();

    /// <summary>
    /// Keeps the FutureModel request client in _futureContract and passes every other dependency to
    /// EntityBaseController.
    /// </summary>
    protected FutureBaseController(IRepository<TEntity, TKey> repository, ILogger<TEntity> logger,
       AutoMapper.IMapper mapper, IProjectMetadata metadata, IServiceProvider provider,
        IRequestClient<FutureModel> client, IPublishEndpoint publish, IHttpClientFactory http)
        : base(repository, logger, mapper, metadata,publish,http,provider) { _futureContract = client; }


    /// <summary>
    /// This is a generic method to handle all current submodel processing. 
    /// </summary>
    /// <param name="models">It can handle poly models type</param>
    [HttpPost("sm")]
    public virtual async Task<IActionResult> SubModel([FromBody] List<Model<TKey>> models)
    {
        // Resolved per call; if no publish endpoint is registered, the request fails with an
        // exception instead of a status result.
        var rclient = Provider.GetService<IPublishEndpoint>() ?? throw new Exception("IPublishEndpoint is failed to resolve");

        // Each model goes out as its own message, routed by its EntityKey; an empty list publishes
        // nothing and still returns Ok.
        foreach (var m in models)
        {
            await rclient.Publish(m, x => x.SetRoutingKey(m.EntityKey.ToString()));
        }
        return Ok();
    }
    [HttpPost("csm_activities_status")]
    public virtual async Task<IActionResult> CsmActivitiesStatus([FromBody] ActivityInquiryModel model)
    {
        // Request-response round trip: the action waits for a consumer to answer with
        // ActivityInquiryResponse and returns that message as the body.
        var rclient = Provider.GetService<IRequestClient<IActivityInquiry>>() ?? throw new Exception("IRequestClient is failed to resolve");
        var resp = await rclient.GetResponse<ActivityInquiryResponse>(model);
        return Ok(resp.Message);
    }
    [HttpPost("csm_modify_activity_schedule")]
    public virtual async Task<IActionResult> CsmModifySchedule([FromBody] ActivityScheduleModel model)
    {

        // Uses the same ActivityInquiryResponse reply type as the inquiry endpoint, so both
        // endpoints return the same response shape.
        var rclient = Provider.GetService<IRequestClient<IActivitySchedule>>() ?? throw new Exception("IRequestClient is failed to resolve");
        var resp = await rclient.GetResponse<ActivityInquiryResponse>(model);
        return Ok(resp.Message);
    }

    [HttpPost("gm")]
    public virtual async Task<IActionResult> GeneralModel([FromBody] SubModel<TKey> model)
    {

        // Every branch runs inside this try, so resolution, validation, deserialization and
        // mapping failures all become a BadRequest carrying the exception message.
        try
        {
            if (model.ExecutionType == ModelExecutionType.Direct)
            {
                return await Direct(model);
            }
            else if (model.ExecutionType == ModelExecutionType.PostToEndpoint)
            {
                // Each child value of the ApiURLs configuration section is an allowed base
                // address.
                var apiUrls = Provider.GetRequiredService<IConfiguration>().GetSection("ApiURLs").GetChildren().Select(c => c.Value);
                // ModelAPI must parse as an absolute URI and lie under at least one configured
                // base, checked with Uri.IsBaseOf; entries that don't parse as absolute URIs never
                // match.
                if (!Uri.TryCreate(model.ModelAPI, UriKind.Absolute, out var modelApi)
                    || !apiUrls.Any(u => Uri.TryCreate(u, UriKind.Absolute, out var apiUrl) && apiUrl.IsBaseOf(modelApi)))
                    throw new InvalidOperationException($"ModelAPI {model.ModelAPI} is not under one of the service addresses in ApiURLs");
                // Only ModelData is posted, serialized as JSON; the rest of the SubModel stays
                // here.
                await Http.CreateClient().PostAsJsonAsync(modelApi, model.ModelData);
                return Ok();
            }
            else if (model.ExecutionType == ModelExecutionType.ConsumerBackgroundRequest
                    || model.ExecutionType == ModelExecutionType.ConsumerRequest)
            {
                // Both consumer modes use the same request-response call, and the consumer's
                // IsSuccessfullyCompleted flag decides between Ok and BadRequest.
                var response = await CallConsumer(model);
                return response.Message.IsSuccessfullyCompleted ? Ok(response.Message) : BadRequest(response.Message);
            }
            else if (model.ExecutionType == ModelExecutionType.ConsumerPublish)
            {
                // Fire-and-forget: unlike the consumer modes, no reply is awaited, so Ok means
                // only that the publish completed.
                await Publish.Publish(model, x => x.SetRoutingKey(model.EntityKey.ToString()));
                return Ok();
            }
            else if (model.ExecutionType == ModelExecutionType.GenericStateMachine)
            {
                // Type.GetType gets the type names from the request, so types outside this
                // assembly and the core library must be given as assembly-qualified names or they
                // resolve to null and the request is rejected.
                var rntype = Type.GetType(model.EntityType);
                var rmtype = Type.GetType(model.ModelType);
                // Checks that an AutoMapper type map from the model type to the entity type exists
                // before any deserialization is attempted.
                if (rmtype is null || rntype is null
                    || Mapper.ConfigurationProvider.Internal().ResolveTypeMap(rmtype, rntype) is null)
                    throw new InvalidOperationException($"No mapping from {model.ModelType} to {model.EntityType} is configured in IMapper profile");
                // ModelData is turned into an instance of the runtime model type, then mapped to
                // the runtime entity type.
                var poly = model.ModelData.Deserialize(rmtype,true);

                
                var inst = Mapper.Map(poly, rmtype, rntype!) ?? throw
                    new($"Mapping from {rmtype.FullName} to {rntype!.FullName} is failed. Check that the types are property mapped in IMapper profile");

                // Only an entity that implements IMassTransitRoute and has no EventId yet starts a
                // new live instance; in every other case this branch falls through to the final
                // Ok.
                if (inst is IMassTransitRoute imass)
                {
                    if (imass.EventId is null)
                    {
                        // When no separate entity payload is supplied, the model payload is used
                        // in its place so the CustomStateModel mapping still carries data.
                        if (string.IsNullOrEmpty(model.EntityData))
                            model.EntityData = model.ModelData;

                        var custm = Mapper.Map<CustomStateModel<TKey>>(model);
                        var _client =  Provider.GetService<IRequestClient<IInitializeLiveInstance>>() ?? throw new Exception("IRequestClient is failed to resolve");   
                        var resp = await _client.GetResponse<ActivityInquiryResponse>(custm);
                        return Ok(resp.Message);


                    }
                }

            }
            else if (model.ExecutionType == ModelExecutionType.Future)
            {
                // A successful reply fills a PayloadBoxModel from the request's id, types, data
                // and futures.
                var response = await CallConsumer(model);
                if (response.Message.IsSuccessfullyCompleted)
                {
                    var pl = new PayloadBoxModel();
                    pl.CorrelationId = model.Id.ToString();
                    pl.EntityType = model.EntityType;
                    pl.ModelData = model.ModelData!;
                    pl.ModelType = model.ModelType;
                    pl.Futures = model.Futures!;
                }
            }



        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Error occurred");
            return BadRequest(ex.Message);
        }



        // Reached by the GenericStateMachine and Future branches when they don't return earlier,
        // and by any ExecutionType that no branch matches.
        return Ok();
    }

    /// <summary>
    /// Sends a SubModel straight to the inherited CRUD actions. The model type named in the request
    /// must be exactly the generic type that the target action expects.
    /// </summary>
    private async Task<IActionResult> Direct(SubModel<TKey> model)
    {
        if(model.OperationType == DBOperationType.Add)
        {
            // Add accepts only TPostModel; a derived or different type gets a BadRequest before
            // any deserialization.
            if (Type.GetType(model.ModelType) != typeof(TPostModel))
                return BadRequest(new RequestStatus { Message = $"ModelType is mis-matched for direct post. The Post method requires {typeof(TPostModel).FullName} model", IsSuccessfullyCompleted = false });

            var pmodel = model.ModelData.Deserialize<TPostModel>(true);

            return await base.Post(pmodel, false);
        }else if(model.OperationType == DBOperationType.Update)
        {
            var mtype = Type.GetType(model.ModelType);
            // Update accepts either model type, and the type picks the action: a TPatchModel is
            // turned into a property dictionary for Patch, and a TPutModel goes to Put as it is.
            if (mtype != typeof(TPatchModel) && mtype != typeof(TPutModel))
                return BadRequest(new RequestStatus { Message = $"ModelType is mis-matched for direct Put/Patch. The Put/Patch method requires {typeof(TPutModel).FullName} model in case of put and {typeof(TPatchModel).FullName} model required when request is patch", IsSuccessfullyCompleted = false });

            if (mtype == typeof(TPatchModel))
            {

                var pmodel = model.ModelData.Deserialize<TPatchModel>(true);

                return await Patch(pmodel.ToDictionary());
            }
            else
            {
                var pmodel = model.ModelData.Deserialize<TPutModel>(true);

                return await Put(pmodel);
            }

        }else if(model.OperationType == DBOperationType.Delete)
        {
            // Delete needs no payload; only model.Id is used.
            return await Delete(model.Id,false);
        }
        // Reached for any OperationType other than Add, Update or Delete.
        return BadRequest(new RequestStatus { Message = "The operation is failed", IsSuccessfullyCompleted = false });
    }

    private async Task<Response<IRequestStatus>> CallConsumer(SubModel<TKey> model)
    {
        // The request client is typed on Model<TKey>, and the SubModel is sent through it.
        var rclient = Provider.GetService<IRequestClient<Model<TKey>>>() ?? throw new Exception("IRequestClient is failed to resolve");

        // The routing key is set on the send context inside UseExecute, so the request is routed
        // by the model's EntityKey.
        return await rclient.GetResponse<IRequestStatus>(model, x => x.UseExecute(a => a.SetRoutingKey(model.EntityKey.ToString())));
    }

    /// <summary>
    /// Splits future-builder records into one root Future and one SubFutureModel per remaining
    /// record. The list passed in is changed in place: the root is removed and, in the
    /// single-record case, a child is added.
    /// </summary>
    protected virtual Task<FutureModel> GetFutureContract(List<FutureBuilderCommonDto> model, Guid? proposerId = null)
    {
        // With zero or one record, the first record (or null) is the root; with more, the root is
        // the record with no ParentFutureBuilderId, and a list without one throws.
        var rc = model.Count <= 1 ? model.FirstOrDefault() :
            //get parent record
            (model.FirstOrDefault(f=>f.ParentFutureBuilderId is null) ?? throw new NullReferenceException());

        Dictionary<Guid, Dictionary<Guid, RoutingSlipDetailCommonDto>> dp = new();
        model.Remove(rc);//remove the main record
        var futEntity = new FutureModel();
        futEntity.Future = rc;
        // With only a root, there must still be one sub-future: a copy of the root becomes the
        // Future, and the original record is given a new sequential Id and its parent is set to
        // the copy. For example, a single record R becomes Future R' with one child whose
        // ParentFutureBuilderId is R'.Id.
        if (model.Count == 0)
        {
            //copy rc (main record) and save it in sub
            var mainRecordCopy = rc.Clone(true);
            //we are going to reuse the main entity to make it a child
            rc.Id = NewId.NextSequentialGuid();
            rc.ParentFutureBuilderId = mainRecordCopy.Id;
            futEntity.Future = mainRecordCopy;
            model.Add(rc);
        }
        // One SubFutureModel per non-root record; for three records with one root, the result has
        // two sub-futures.
        foreach (var item in model)
        {
            var fut = new SubFutureModel();

            fut.JobGroups = dp.Select(s => new JobGroup {
                                        ItineraryId=s.Key,
                                        Activities=s.Value.Values.ToList() 
                                        }).ToList();

            futEntity.SubFutures.Add(fut);
        }

        return Task.FromResult(futEntity);
    }

    /// <summary>
    /// Builds a GeneralContract for an entity model. It looks up the consent record that matches
    /// TEntity's key and type name, then reads routing-slip data from the "statem" HTTP client
    /// using OData query strings.
    /// </summary>
    protected virtual async Task<GeneralContract> GetGeneralContract<TEModel>(TEModel model, Guid proposerId) where TEModel : BaseEntity
    {
        // A throwaway TEntity instance is created only to read its EntityKey and runtime type.
        var entity = Activator.CreateInstance<TEntity>();
        var consentId = entity.EntityKey;
        var etype = entity.GetType();
        var typeName = etype.Name;

        var _repConsent =  Provider.GetService<IRepository<ConsentCommon>>() ?? throw new NullReferenceException("_repConsent is null");
        // The consent is matched on both the entity key and the entity type's short name.
        var ent = await _repConsent.FindByAsync(f => f.ConsentAPIConsentKey == consentId && f.Name == typeName,
            true);

        var http = Http.CreateClient("statem");
        
        var rslst = await http.GetFromJsonAsync<List<FutureBuilderCommonDto>>($"RoutingSlipBuilder?$filter=ObjectConsentId eq {ent.Id}");
        if (rslst is null) throw new NullReferenceException("rslst is null");

        // First throws if the service returns an empty list, so at least one routing-slip builder
        // must exist for the consent.
        var rc = rslst.First();
        
        // Details are filtered to non-deleted rows for the same proposer and object consents, and
        // ordered by SeqNo and then ItineraryId, with Activity expanded.
        var details = await http.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>($"RoutingSlipDetail?$filter=Deleted ne true and ProposerConsentId eq {rc.ProposerConsentId} and ObjectConsentId eq {rc.ObjectConsentId}&$orderby=SeqNo, ItineraryId&$expand=Activity");

        if (details is null) throw new NullReferenceException("details instance is null");

        Dictionary<Guid, Dictionary<Guid, RoutingSlipDetailCommonDto>> dp = new();

        var 
        joblist = dp.Select(s => new JobGroup {
            ItineraryId = s.Key,
            Activities = s.Value.Values.ToList()
        }).ToList();


        // DbEntityType stores the assembly-qualified name without version, and Entity stores the
        // model mapped to TEntity as JSON with reference loops ignored.
        var contract = new GeneralContract
        {
            ObjectConsentKey = consentId,
            PropserId = proposerId,
            CorrelationId = model.Id,
            DbEntityType = etype.AssemblyQualifiedNameWithNoVersion(),
            Entity = Mapper.Map<TEntity>(model).ToJson(Newtonsoft.Json.ReferenceLoopHandling.Ignore, true),
            JobGroups = joblist
    };

        return contract;
    }



    [HttpPatch("ts")]
    public virtual async Task<IActionResult> TransactionStatus(TransactionStatusModel model)
    {
        // At least one of ActivityId and EventId is required; a request with both missing is
        // logged and rejected before any message is sent.
        if (model.ActivityId is null)
        {
            if (model.EventId is null)
            {
                Logger.LogError("ActivityId or EventId must be supplied");
                return BadRequest(new MessageStatus { Message = "ActivityId or EventId must be supplied", IsSuccessfullyCompleted = false });
            }
        }
        var rclient = Provider.GetService<IRequestClient<ITransactionStatusTransition>>() ?? throw new Exception("IRequestClient is failed to resolve");

        // The consumer's RequestStatus decides the HTTP result: Ok when IsSuccessfullyCompleted is
        // true, otherwise BadRequest with the same message.
        var resp = await rclient.GetResponse<RequestStatus>(model);

        if (resp.Message.IsSuccessfullyCompleted)
            return Ok(resp.Message);

        return BadRequest(resp.Message);
    }




    [HttpPatch("tr")]
    public virtual async Task<IActionResult> TransitRoute(TransitRouteModel model)
    {
        // The EntityKey travels as a ConsentKey message header as well as in the body.
        await Publish.Publish(model, x => x.Headers.Set("ConsentKey", model.EntityKey, true));
        return Ok();
    }

    /// <summary>
    /// Builds the model for a status change and the names of the properties it sets. UseModel picks
    /// the kind: StateModel and StatusModel each have their own case, and every other value
    /// produces a CommStatusModel.
    /// </summary>
    private static (RegionalModelBase newModel, string[] rns) GetTransactionStatusModel(TransactionStatusModel model, StatusMapperCommonDto mapper)
    {
        RegionalModelBase newModel = new();
        string[] rns = [];
        if (model.UseModel == StatusModelType.StateModel)
        {
            StateModel nm = new();
            // Shared fields are copied from the request first, then the target id is taken from
            // the mapper's transition.
            model.CopyProperties(nm);
            nm.CurrentStateId = mapper.TransitionToStateId;
            newModel = nm;
            rns = ["CurrentStateId", "IsBin", "IsLock"];
        }
        else if (model.UseModel == StatusModelType.StatusModel)
        {
            StatusModel nm = new();
            model.CopyProperties(nm);
            nm.CurrentStatusId = mapper.TransitionToStatusId;
            rns = ["CurrentStatusId", "IsBin", "IsLock"];
            newModel = nm;
        }
        else
        {
            CommStatusModel nm = new();
            model.CopyProperties(nm);
            nm.CurrentCommStatusId = mapper.TransitionToCommStatusId;
            rns = ["CurrentCommStatusId", "IsBin", "IsLock"];
            newModel = nm;
        }

        // The entity key comes from the mapper's object consent, not from the request.
        newModel.EntityKey = mapper.ObjectConsent.ConsentAPIConsentKey;
        return (newModel, rns);
    }

    /// <summary>
    /// Adds the filters that select the record to change and reports whether the target transition
    /// is Ignore. Every filter uses Guid's full name as its value type.
    /// </summary>
    private bool AddIgnoreAnyFilter(RegionalModelBase model, JsonStore jsonEntity, StatusMapperCommonDto first, RequestFrom requestFrom)
    {
        var stringType = typeof(Guid).FullName;
        // The tracking-number filter is always added, whatever the request source.
        jsonEntity.Filter.Add(new FilterColumn(nameof(model.TrackingNumber), model.TrackingNumber.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));

        var ignore = false;
        if (requestFrom == RequestFrom.StateMachine)
        {
            // The state machine path casts StateCode directly, whereas the job and communication
            // paths use the two-digit prefix functions defined above.
            if ((StateCode)first.State.StateCode != StateCode.Any)//allow state to be any without verification
                jsonEntity.Filter.Add(new FilterColumn("CurrentStateId", first.CurrentStateId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));

            ignore = (StateCode)first.TransitionToState.StateCode == StateCode.Ignore;
        }
        else if (requestFrom == RequestFrom.Job)
        {
            if (_statusCode(first.CurrentStatus) != StateCode.Any)//allow status to be any without verification
                jsonEntity.Filter.Add(new FilterColumn("CurrentStatusId", first.CurrentStatusId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));

            ignore = _statusCode(first.TransitionToStatus) == StateCode.Ignore;
        }
        else if (requestFrom == RequestFrom.Communication)
        {
            if (_commStatusCode(first.CurrentCommStatus) != StateCode.Any)//allow status to be any without verification
                jsonEntity.Filter.Add(new FilterColumn("CurrentCommStatusId", first.CurrentCommStatusId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));
            ignore = _commStatusCode(first.TransitionToCommStatus) == StateCode.Ignore;
        }

        // For any other request source, only the tracking-number filter is added and false is
        // returned.
        return ignore;
    }
}

/// <summary>
/// The future controller for entities keyed by Guid; ObjectDataController derives from it.
/// </summary>
[ApiController]
public abstract class FutureBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
    : FutureBaseController<Guid, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
    where TEntity : class, IBaseEntity
    where TCommonEntity : class, IBaseEntity
    where TPostModel : class, IKey
    where TPutModel : class, IKey
    where TPatchModel : class, IKey
    where TViewModel : class, IKey
    where TViewShortModel : class, IKey
{
    /// <summary>
    /// Fixes TKey to Guid and passes every dependency unchanged to the generic base constructor.
    /// </summary>
    protected FutureBaseController(IRepository<TEntity, Guid> repository, ILogger<TEntity> logger,
       AutoMapper.IMapper mapper, IProjectMetadata metadata, IServiceProvider provider,
        IRequestClient<FutureModel> client, IPublishEndpoint publish, IHttpClientFactory http)
        : base(repository, logger, mapper, metadata, provider, client, publish, http) { }
}
