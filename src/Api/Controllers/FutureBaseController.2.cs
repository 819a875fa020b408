using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using MassTransit;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Enums;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Component.Contracts;
using FenlaLin.Component.Models;
using FenlaLin.Component.Services;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement;
using static FenlaLin.Domain.Entities.Base.MainBaseEntity;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Api.Controllers
{
    /// <inheritdoc />
    [ApiController]
    public abstract class FutureBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel> : EntityBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel>
        where TEntity : class, IBaseEntity
        where TCommonEntity : class, IBaseEntity
        where TPostModel : IKey
        where TPutModel : IKey
        where TPatchModel : IKey
    {
        private readonly IRequestClient<FutureModel> _futureContract;

        private Func<CommStatusCommonShortDto, StateCode> _commStatusCode = k => (StateCode)k.CommStatusCode.ToString()[..2].ConvertToInt();

        private Func<StatusCommonShortDto, StateCode> _statusCode = k => (StateCode)k.StatusCode.ToString()[..2].ConvertToInt();

        #region Properties

        #region Message status

        /// <summary>
        /// RequestStatus
        /// </summary>
        ///<value>RequestStatus</value>
        protected MessageStatus Msg { get; set; }

        #endregion

        #endregion Properties


        #region Submit Model

        /// <summary>
        /// When the following methods are called then the client satisify all its requirement by posting the data
        /// 1- POST Existing API 
        /// 2- Future Contract:Exposed End Point,Gentelnet Consumer 
        /// 3- Future Contract: Exposed End Point,Generic State Machine
        /// 4- Future contract: Exposed end point
        /// 5- Event: CSM (Custom State Machine)
        /// </summary>
        /// <param name="models">Multipe models can be post and where ModelAPI is requird to define the execution endpoint</param>
        /// <returns></returns> 
        [HttpPost("sm")]
        public virtual async Task<IActionResult> SubModel([FromBody] List<Model> models)
        {
            var rclient = Provider.GetService<IPublishEndpoint>() ?? throw new Exception("IPublishEndpoint is failed to resolve");
            foreach (var m in models)
            {
                await rclient.Publish(m, a => a.SetRoutingKey(m.ConsentKey.ToString()));
            }

            return Ok();
        }

        /// <summary>
        /// To use this api, we must create a future_contact model dynamically and call the model and await for the result before posting the indeed data
        /// where payload includes 
        /// data: respective model， like PUT model, post model etc 
        /// FutureContract: tell us asynchronousy what need to be performed before and what need to be performed after the actual work is done
        /// Algorithm: 1- we post the data along with the FutureContract
        /// 2- we start the transaction pocess, except we only make the transaction and indeed commit the data when we are istructed to do so
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private async Task<IActionResult> PayloadOld([FromBody] PayloadBoxModel<TPostModel> model)
        {
            try
            {
                var entity = Mapper.Map<TEntity>(model.Model);
                var fc = await GetFutureContract(model.Futures) ?? throw new NullReferenceException();
                fc.CorrelationId = model.Model.Id;
                fc.ModelType = entity.GetType().AssemblyQualifiedNameWithNoVersion();
                fc.Model = entity.Serialize(ReferenceLoopHandling.Ignore, true);
                var response = await _futureContract.GetResponse<FutureResult>(fc);

                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Fetch activity execution status
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns></returns>
        [HttpPost("csm_activities_status")]
        public virtual async Task<IActionResult> CsmActivitiesStatus([FromBody] ActivityInquiryModel model)
        {
            var rclient = Provider.GetService<IRequestClient<IActivityInquiry>>() ?? throw new Exception("IRequestClient is failed to resolve");
            var r = await rclient.GetResponse<ActivityInquiryResponse>(model);
            return Ok(r.Message);
        }

        /// <summary>
        /// Modify activity schedule
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns></returns>
        [HttpPost("csm_modify_activity_schedule")]
        public virtual async Task<IActionResult> CsmModifySchedule([FromBody] ActivityScheduleModel model)
        {
            var rclient = Provider.GetService<IRequestClient<IActivitySchedule>>() ?? throw new Exception("IRequestClient is failed to resolve");
            var r = await rclient.GetResponse<ActivityInquiryResponse>(model);
            return Ok(r.Message);
        }


        /// <summary>
        /// General Model
        /// </summary>
        /// <param name="model">Sub Model</param>
        /// <returns></returns>
        [HttpPost("gm")]
        public virtual async Task<IActionResult> GeneralModel([FromBody] SubModel model)
        {
            try
            {
                if (model.ExecutionType == ModelExecutionType.Direct)
                {
                    return await Direct(model);
                }
                else if (model.ExecutionType == ModelExecutionType.PostToEndpoint)
                {
                    await Http.CreateClient().PostAsJsonAsync<string>(model.ModelAPI, model.ModelData);
                }
                else if (model.ExecutionType == ModelExecutionType.ConsumerBackgroundRequest || model.ExecutionType == ModelExecutionType.Default)
                {
                    var r = await CallConsumer(model);
                    return r.Message.IsSuccessfullyCompleted ? Ok(r.Message) : BadRequest(r.Message);
                }
                else if (model.ExecutionType == ModelExecutionType.ConsumerPublish)
                {
                    await Publish.Publish(model, a => a.SetRoutingKey(model.ConsentKey.ToString()));
                }
                else if (model.ExecutionType == ModelExecutionType.GenericStateMachine)
                {
                    var entityType = Type.GetType(model.EntityType);
                    var modelType = Type.GetType(model.ModelType);
                    var payresult = model.ModelData.Deserialize(modelType);

                    var entity = Mapper.Map(payresult, modelType, entityType) ?? throw new Exception($"Mapping from {modelType.FullName} to {entityType.FullName} is failed. Check that the types are property mapped in IMapper profile");
                    if (model.IsRequisite is null or false)
                    {
                        await Repository.SyncEntityAsync(entity, model.OperationType);
                    }

                    if (entity is IMassTransitRoute mtr && mtr.EventId is null)
                    {
                        if (string.IsNullOrEmpty(model.EntityData))
                        {
                            model.EntityData = model.ModelData;
                        }
                        var customStateModel = Mapper.Map<CustomStateModel>(model);
                        var rclient = Provider.GetService<IRequestClient<IInitializeLiveInstance>>() ?? throw new Exception("IRequestClient is failed to resolve");
                        var r = await rclient.GetResponse<ActivityInquiryResponse>(customStateModel);
                        return Ok(r.Message);

                    }
                }
                else if (model.ExecutionType == ModelExecutionType.Future)
                {
                    var r = await CallConsumer(model);
                    if (r.Message.IsSuccessfullyCompleted)
                    {
                        var payload = new PayloadBoxModel
                        {
                            CorrelationId = model.Id,
                            EntityType = model.EntityType,
                            ModelData = model.ModelData,
                            ModelType = model.ModelType,
                            Futures = model.Futures,
                        };
                    }
                }


                return Ok();
            }
            catch (Exception e)
            {
                this.Logger.LogError(e, "Error occurred");
                return BadRequest(e.Message);
            }
        }

        private async Task<IActionResult> Direct(SubModel model)
        {
            //Post
            if (model.OperationType == DBOperationType.Add)
            {
                var modelType = Type.GetType(model.ModelType);
                if (modelType != typeof(TPostModel)) return BadRequest(new RequestStatus { Message = "ModelType is mis-matched for direct post. The Post method requires " + (typeof(TPostModel).FullName) + " model", IsSuccessfullyCompleted = false });
                var payload = model.ModelData.Deserialize<TPostModel>();
                return await base.Post(payload);
            }

            if (model.OperationType == DBOperationType.Update)
            {
                var modelType = Type.GetType(model.ModelType);
                if (modelType != typeof(TPatchModel) && modelType != typeof(TPutModel)) return BadRequest(new RequestStatus { Message = $"ModelType is mis-matched for direct Put/Patch. The Put/Patch method requires {typeof(TPutModel).FullName} model in case of put and {typeof(TPatchModel).FullName} model required when request is patch", IsSuccessfullyCompleted = false });
                if (modelType == typeof(TPatchModel))
                {
                    var payload = model.ModelData.Deserialize<TPatchModel>();
                    var dpayload = payload.ToDictionary();
                    return await Patch(dpayload);
                }

                var pload = model.ModelData.Deserialize<TPutModel>();
                return await Put(pload);
            }

            if (model.OperationType == DBOperationType.Delete)
            {
                return await Delete(model.Id);
            }


            return BadRequest(new RequestStatus { Message = "The operation is failed", IsSuccessfullyCompleted = false });
        }

        private async Task<Response<IRequestStatus>> CallConsumer(SubModel model)
        {
            var rclient = Provider.GetService<IRequestClient<Model>>() ?? throw new Exception("IRequestClient is failed to resolve");
            return await rclient.GetResponse<IRequestStatus>(model, x => x.UseExecute(a => a.SetRoutingKey(model.ConsentKey.ToString())));
        }
        #endregion Submit Model

        #region Future Model

        /// <summary>
        /// Asynchrously we need to have future issue. A future issue answers questions like:
        /// 1- what we need to do if the operation is successfully completed
        /// 2- what we need to do if the operation is failed
        /// 3- synchronously we decide whether to commit the transaction or not but in Future time if the result is successful or not we make the decision whether or not to perform the following duty after success or not
        /// </summary>
        /// <param name="model"></param>
        /// <param name="proposerId"></param>
        /// <returns></returns>
        protected virtual Task<FutureModel> GetFutureContract(List<FutureBuilderCommonDto> model, Guid? proposerId = null)
        {
            var future = model.Count <= 1 ? model.FirstOrDefault() : model.FirstOrDefault(f => f.ParentFutureBuilderId is null) ?? throw new NullReferenceException();
            model.Remove(future);
            var fm = new FutureModel();
            fm.Future = future;
            if (model.Count == 0)
            {
                FutureBuilderCommonDto mc = future.Clone();
                future.Id = NewId.NextSequentialGuid();
                future.ParentFutureBuilderId = mc.Id;
                fm.Future = mc;
                model.Add(future);
            }

            foreach (var m in model)
            {
                Dictionary<Guid, Dictionary<Guid, RoutingSlipDetailCommonDto>> iids = new Dictionary<Guid, Dictionary<Guid, RoutingSlipDetailCommonDto>>();
                fm.SubFutures.Add(new SubFutureModel { JobGroups = iids.Select(s => new JobGroup { ItineraryId = s.Key, Activities = s.Value.Values.ToList() }).ToList() });
            }

            return Task.FromResult(fm);
        }

        #endregion Future Model

        #region Transactional

        /// <summary>
        /// Present status of a transaction
        /// </summary>
        /// <param name="model">Tell us the present status of a message</param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        [HttpPatch("ts")]
        public virtual async Task<IActionResult> TransactionStatus(TransactionStatusModel model)
        {
            if (model.ActivityId is null && model.EventId is null)
            {
                Logger.LogError("ActivityId or EventId must be supplied");
                return BadRequest(new MessageStatus { Message = "ActivityId or EventId must be supplied", IsSuccessfullyCompleted = false });
            }

            var rclient = Provider.GetService<IRequestClient<ITransactionStatusTransition>>() ?? throw new Exception("IRequestClient is failed to resolve");
            var r = await rclient.GetResponse<RequestStatus>(model);
            return r.Message.IsSuccessfullyCompleted ? Ok(r.Message) : BadRequest(r.Message);
        }

        /// <summary>
        /// Present status of a transaction
        /// </summary>
        /// <param name="model">TransitRouteModel</param>
        /// <returns></returns>
        [HttpPatch("tr")]
        public virtual async Task<IActionResult> TransitRoute(TransitRouteModel model)
        {
            await Publish.Publish(model, a => a.Headers.Set("ConsentKey", model.ConsentKey));
            return Ok();
        }

        /// <summary>
        /// Transform to Status Model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="mapper"></param>
        /// <returns></returns>
        private static (RegionalModelBase model, string[] properties) GetTransactionStatusModel(TransactionStatusModel model, StatusMapperCommonDto mapper)
        {
            RegionalModelBase stb = new();
            var properties = Array.Empty<string>();
            if (model.UseModel == StatusModelType.StateModel)
            {
                var stm = new StateModel();
                model.CopyProperties<StateModel>(stm);
                stm.CurrentStateId = mapper.TransitionToStateId;
                stb = stm;
                properties = new[] { nameof(StateModel.CurrentStateId), nameof(StateModel.IsBin), nameof(StateModel.IsLock) };
            }
            else if (model.UseModel == StatusModelType.StatusModel)
            {
                var stm = new StatusModel();
                model.CopyProperties<StatusModel>(stm);
                stm.CurrentStatusId = mapper.TransitionToStatusId;
                stb = stm;
                properties = new[] { nameof(StatusModel.CurrentStatusId), nameof(StateModel.IsBin), nameof(StateModel.IsLock) };
            }
            else
            {
                var stm = new CommStatusModel();
                model.CopyProperties<CommStatusModel>(stm);
                stm.CurrentCommStatusId = mapper.TransitionToCommStatusId;
                stb = stm;
                properties = new[] { nameof(CommStatusModel.CurrentCommStatusId), nameof(StateModel.IsBin), nameof(StateModel.IsLock) };
            }

            stb.ConsentKey = mapper.ObjectConsent.ConsentAPIConsentKey;
            return (stb, properties);
        }

        /// <summary>
        /// It will add filter but it will not make AddIgnore Filter as it requires an aditional condition
        /// </summary>
        /// <param name="model"></param>
        /// <param name="jsonEntity"></param>
        /// <param name="first"></param>
        /// <param name="requestFrom"></param>
        /// <returns></returns>
        private bool AddIgnoreAnyFilter(RegionalModelBase model, JsonStore jsonEntity, StatusMapperCommonDto first, RequestFrom requestFrom)
        {
            var stringType = typeof(Guid).FullName;
            jsonEntity.Filter.Add(new FilterColumn(nameof(model.TrackingNumber), model.TrackingNumber.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));
            var r = false;
            if (requestFrom == RequestFrom.StateMachine)
            {
                if (first.State.StateCode != StateChange.Any) jsonEntity.Filter.Add(new FilterColumn(nameof(StateModel.CurrentStateId), first.CurrentStateId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));
                r = first.TransitionToState.StateCode == StateChange.Ignore;
            }
            else if (requestFrom == RequestFrom.Job)
            {
                if (_statusCode(first.CurrentStatus) != StateCode.Any) jsonEntity.Filter.Add(new FilterColumn(nameof(StatusModel.CurrentStatusId), first.CurrentStatusId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));
                r = _statusCode(first.TransitionToStatus) == StateCode.Ignore;
            }
            else if (requestFrom == RequestFrom.Communication)
            {
                if (_commStatusCode(first.CurrentCommStatus) != StateCode.Any)
                    jsonEntity.Filter.Add(new FilterColumn(nameof(CommStatusModel.CurrentCommStatusId), first.CurrentCommStatusId.ToString(), stringType, RelationalOperator.EqualTo, LogicalOperator.And));
                r = _commStatusCode(first.TransitionToCommStatus) == StateCode.Ignore;
            }

            return r;
        }

        #endregion Transactional

        #region Critical Path

        /// <summary>
        /// Find Critical Dag
        /// </summary>
        /// <param name="cp"></param>
        /// <param name="serviceHours"></param>
        /// <returns></returns>
        private void CalculateCp(ICriticalPath cp, double serviceHours)
        {
            if (cp.Duration == TimeSpan.Zero)
            {
                cp.EarlyFinishDuration = cp.EarlyStartDuration;
                return;
            }
            var td = cp.Duration / serviceHours;
            cp.EarlyFinishDuration = (cp.EarlyStartDuration + td);
        }

        /// <summary>
        /// Get Event
        /// </summary>
        /// <returns></returns>
        private async Task<EventCommonDto> GetEvent(HttpClient client, Guid eventId)
        {
            var eUrl = $"Event?$filter=Deleted ne true and Id eq {eventId}&$expand=Activity";
            var events = await client.GetFromJsonAsync<List<EventCommonDto>>(eUrl);
            return events.FirstOrDefault();
        }

        /// <summary>
        /// Get Itinerary
        /// </summary>
        /// <returns></returns>
        private async Task<ItineraryCommonDto> GetItinerary(HttpClient client, Guid id)
        {
            var eUrl = $"Itinerary?$filter=Deleted ne true and Id eq {id}";
            var events = await client.GetFromJsonAsync<List<ItineraryCommonDto>>(eUrl);
            return events.FirstOrDefault();
        }

        /// <summary>
        /// Get Root Node
        /// </summary>
        /// <returns></returns>
        private Node GetRootNode(Guid templateId, NodeType nodeType, Guid correlationId, Guid objectConsentId, Guid objectId, MainBaseEntity entity)
        {
            var rn = new Node
            {
                Id = NewId.NextSequentialGuid(),
                TemplateId = templateId,
                NodeType = nodeType,
                IsRootNode = true,
                Name = entity.Name,
                Title = entity.Title,
                ObjectConsentId = objectConsentId,
                ObjectId = objectId,
                CorrelationId = correlationId,
            };
            if (entity is IProposerConsentPath ippath)
            {
                rn.ProposerConsentId = ippath.ProposerConsentId;
                rn.ProposerId = ippath.ProposerId;
            }

            if (entity is ITimeDuration itdtr)
            {
                rn.Delay = itdtr.Delay;
                rn.Duration = itdtr.TimeDuration ?? TimeSpan.Zero;
            }

            return rn;
        }
        #endregion Critical Path

        #region Event CP

        /// <summary>
        /// We do CP only where there is no impact in current Db Transaction
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="correlationId"></param>
        /// <param name="objectConsentId"></param>
        /// <param name="objectId"></param>
        /// <param name="trackingNumber"></param>
        /// <param name="startDuration"></param>
        /// <param name="serviceHours"></param>
        /// <param name="transactionConsentId"></param>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        /// <exception cref="DataMisalignedException"></exception>
        [HttpGet("cp_event")]
        public virtual async Task<IActionResult> EventCp([FromQuery] Guid eventId, Guid correlationId, Guid objectConsentId, Guid objectId, TimeSpan startDuration, Guid? trackingNumber = null, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Future


            var fUrl = $"FutureBuilder?$filter=Deleted ne true and ParentEventId eq {eventId} or EventId eq {eventId} &$expand=Event($expand=Activity)";
            var rsd = await client.GetFromJsonAsync<List<FutureBuilderCommonDto>>(fUrl);
            _ = rsd.Select(s => new Node(s)).ToList();
            ChainDag dag1 = new()
            {
                Id = k => k.Id,
                ParentEntityId = k => ((FutureBuilderCommonDto)k).ParentEventId,
                EntityId = k => ((FutureBuilderCommonDto)k).EventId!.Value,
                CorrelationId = k => correlationId,
                GetItems = (items, k) => items,
                TimeDuration = k => (FutureBuilderCommonDto)k,
                SetNode = k =>
                {
                    var dto = (FutureBuilderCommonDto)k;
                    var node = new Node
                    {
                        Id = NewId.NextGuid(),
                        TemplateId = dto.EventId!.Value,
                        CorrelationId = correlationId,
                        Entity = dto.Event.Activity,
                        Duration = dto.Event.TimeDuration ?? TimeSpan.Zero,
                        NodeType = NodeType.Event,
                        ObjectConsentId = objectConsentId,
                        ObjectId = objectId,
                        Name = dto.Event.Name,
                        Title = dto.Event.Title,
                        NumberOfSlots = dto.Event.NumberOfSlots,
                        Delay = dto.Event.Delay,
                        LinkInId = dto.Event.LinkInId,
                        LinkOutId = dto.Event.LinkOutId,
                        ExtendedData = dto.Event.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubCategoryId = dto.Event.SubCategoryId,
                        Autorun = dto.Event.Activity.AutoRun ?? false,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId
                    };
                    if (dto is IProposerConsentPath ippath)
                    {
                        node.ProposerConsentId = ippath.ProposerConsentId;
                        node.ProposerId = ippath.ProposerId;
                    }
                    return node;
                }
            };

            criticalPathFinder.CalculateDuration = (k) =>
            {
                CalculateCp(k, serviceHours);
            };
            #endregion Future

            #region Event CP
            var ev = await GetEvent(client, eventId);

            var rootNode = GetRootNode(eventId, NodeType.Event, correlationId, objectConsentId, objectId, ev);

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, dag1);

            var cp = criticalPathFinder.FindDagCriticalPath(
                        rn,
                        startDuration,
                        DateTime.Now.AddMinutes(10));
            rn.ConvertNodeEntityToJson();

            return Ok(rn);
            #endregion Event CP
        }
        #endregion Event CP

        #region RoutingSlipDetail CP

        /// <summary>
        /// We do CP only where there is no impact in current Db Transaction
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="correlationId"></param>
        /// <param name="objectConsentId"></param>
        /// <param name="objectId"></param>
        /// <param name="trackingNumber"></param>
        /// <param name="startDuration"></param>
        /// <param name="addActivitNodes"></param>
        /// <param name="serviceHours"></param>
        /// <param name="transactionConsentId"></param>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        /// <exception cref="DataMisalignedException"></exception>
        [HttpGet("cp_rsd_event")]
        public virtual async Task<IActionResult> RoutingSlipEventCp([FromQuery] Guid eventId, Guid correlationId, Guid objectConsentId, Guid objectId, TimeSpan startDuration, Guid? trackingNumber = null, bool addActivitNodes = true, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Routing Slip Detail
            var dUrl = $"RoutingSlipDetail?$filter=Deleted ne true and ParentEventId eq {eventId} or EventId eq {eventId} &$expand=Itinerary($expand=ItineraryActivities($expand=Activity), Activity)";
            var rsd = await client.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            List<ChainDag> dags = new(2);

            ChainDag d1 = new()
            {
                Id = k => k.Id,
                ParentEntityId = k => ((RoutingSlipDetailCommonDto)k).ParentItineraryId,
                EntityId = k => ((RoutingSlipDetailCommonDto)k).ItineraryId!.Value,
                CorrelationId = k => correlationId,
                GetItems = (items, k) => items,
                TimeDuration = k => ((RoutingSlipDetailCommonDto)k).Itinerary,
                NodeType = NodeType.Itinerary,
                SetNode = k =>
                {
                    var dto = (RoutingSlipDetailCommonDto)k;
                    var node = new Node
                    {
                        Id = NewId.NextGuid(),
                        TemplateId = dto.ItineraryId!.Value,
                        CorrelationId = correlationId,
                        Entity = dto.Itinerary.Activity,
                        Duration = dto.Itinerary.TimeDuration ?? TimeSpan.Zero,
                        NodeType = NodeType.Itinerary,
                        ObjectConsentId = objectConsentId,
                        ObjectId = objectId,
                        Autorun = dto.Itinerary.Activity.AutoRun ?? false,
                        Name = dto.Itinerary.Name,
                        Title = dto.Itinerary.Title,
                        NumberOfSlots = dto.Itinerary.NumberOfSlots,
                        Delay = dto.Itinerary.Delay,
                        LinkInId = dto.Itinerary.LinkInId,
                        LinkOutId = dto.Itinerary.LinkOutId,
                        ExtendedData = dto.Itinerary.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubCategoryId = dto.Itinerary.SubCategoryId,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId
                    };
                    if (dto is IProposerConsentPath ippath)
                    {
                        node.ProposerConsentId = ippath.ProposerConsentId;
                        node.ProposerId = ippath.ProposerId;
                    }
                    return node;
                }
            };
            dags.Add(d1);

            if (addActivitNodes)
            {
                ChainDag d2 = new()
                {
                    Id = k => k.Id,
                    ParentEntityId = k => ((ItineraryActivityCommonDto)k).ParentActivityId,
                    EntityId = k => ((ItineraryActivityCommonDto)k).ActivityId!.Value,
                    CorrelationId = k => correlationId,
                    GetItems = (items, k) => ((ItineraryActivityCommonDto)k).Itinerary.ItineraryActivities.ToList<IKey>(),
                    TimeDuration = k => ((ItineraryActivityCommonDto)k).Activity,
                    NodeType = NodeType.Activity,
                    SetNode = k =>
                    {

                        var dto = (ItineraryActivityCommonDto)k;
                        var node = new Node
                        {
                            Id = NewId.NextGuid(),
                            TemplateId = dto.ActivityId!.Value,
                            CorrelationId = correlationId,
                            Entity = dto.Activity,
                            Duration = dto.Activity.TimeDuration ?? TimeSpan.Zero,
                            NodeType = NodeType.Activity,
                            ObjectConsentId = objectConsentId,
                            ObjectId = objectId,
                            Autorun = dto.Activity.AutoRun ?? false,
                            Name = dto.Activity.Name,
                            Title = dto.Activity.Title,
                            NumberOfSlots = dto.Activity.NumberOfSlots,
                            Delay = dto.Activity.Delay,
                            LinkInId = dto.Activity.LinkInId,
                            LinkOutId = dto.Activity.LinkOutId,
                            ExtendedData = dto.Activity.ExtendedData,
                            TrackingNumber = trackingNumber,
                            SubCategoryId = dto.Activity.SubCategoryId,
                            TransactionConsentId = transactionConsentId,
                            TransactionId = transactionId

                        };
                        if (dto is IProposerConsentPath ippath)
                        {
                            node.ProposerConsentId = ippath.ProposerConsentId;
                            node.ProposerId = ippath.ProposerId;
                        }
                        return node;
                    }
                };
                dags.Add(d2);
            }
            #endregion Routing Slip Detail
            #region RoutingSlipDetail Node
            criticalPathFinder.CalculateDuration = (k) =>
            {
                CalculateCp(k, serviceHours);
            };

            var ev = await GetEvent(client, eventId);

            var rootNode = GetRootNode(eventId, NodeType.Event, correlationId, objectConsentId, objectId, ev);
            rootNode.Entity = ev.Activity;

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, dags.ToArray());

            var cp = criticalPathFinder.FindDagCriticalPath(
                        rn,
                        startDuration,
                        DateTime.Now.AddMinutes(10));

            rn.ConvertNodeEntityToJson();

            return Ok(rn);
            #endregion RoutingSlipDetail Node
        }

        #endregion RoutingSlipDetail CP

        #region Itinerary CP

        /// <summary>
        /// Itinerary CP
        /// </summary>
        /// <returns></returns>
        /// <exception cref="DataMisalignedException"></exception>
        [HttpGet("cp_itinerary")]
        public virtual async Task<IActionResult> ItineraryCp([FromQuery] Guid itineraryId, Guid correlationId, Guid objectConsentId, Guid objectId, Guid? subCategoryId, Guid? trackingNumber = null, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Routing Slip Detail
            var dUrl = $"RoutingSlipDetail?$filter=Deleted ne true and ParentItineraryId eq {itineraryId} or ItineraryId eq {itineraryId} &$expand=Itinerary($expand=ItineraryActivities($expand=Activity))";
            var rsd = await client.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            ChainDag d1 = new()
            {
                Id = k => k.Id,
                ParentEntityId = k => ((RoutingSlipDetailCommonDto)k).ParentItineraryId,
                EntityId = k => ((RoutingSlipDetailCommonDto)k).ItineraryId ?? Guid.Empty,
                CorrelationId = k => correlationId,
                GetItems = (items, k) => items,
                TimeDuration = k => ((RoutingSlipDetailCommonDto)k).Itinerary,
                NodeType = NodeType.Itinerary,
                SetNode = k =>
                {
                    var dto = (ItineraryActivityCommonDto)k;
                    var node = new Node
                    {
                        Id = NewId.NextGuid(),
                        TemplateId = dto.ActivityId!.Value,
                        CorrelationId = correlationId,
                        Entity = null,
                        Duration = dto.Activity.TimeDuration ?? TimeSpan.Zero,
                        NodeType = NodeType.Activity,
                        ObjectConsentId = objectConsentId,
                        ObjectId = objectId,
                        Autorun = dto.Activity.AutoRun ?? false,
                        Name = dto.Activity.Name,
                        Title = dto.Activity.Title,
                        NumberOfSlots = dto.Activity.NumberOfSlots,
                        Delay = dto.Activity.Delay,
                        LinkInId = dto.Activity.LinkInId,
                        LinkOutId = dto.Activity.LinkOutId,
                        ExtendedData = dto.Activity.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubCategoryId = subCategoryId,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId

                    };
                    if (dto is IProposerConsentPath ippath)
                    {
                        node.ProposerConsentId = ippath.ProposerConsentId;
                        node.ProposerId = ippath.ProposerId;
                    }
                    return node;
                }
            };

            #endregion Routing Slip Detail
            #region RoutingSlipDetail Node
            criticalPathFinder.CalculateDuration = (k) =>
            {
                CalculateCp(k, serviceHours);
            };
            var ev = await GetItinerary(client, itineraryId);

            var rootNode = GetRootNode(itineraryId, NodeType.Itinerary, correlationId, objectConsentId, objectId, ev);

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, d1);

            var cp = criticalPathFinder.FindDagCriticalPath(
                        rn,
                        TimeSpan.Zero,
                        DateTime.Now.AddMinutes(10));

            return Ok(rn);
            #endregion RoutingSlipDetail Node
        }

        #endregion Itinerary CP

        #region Activity CP
        /// <summary>
        /// Activity CP
        /// </summary>
        /// <returns></returns>
        /// <exception cref="DataMisalignedException"></exception>
        [HttpGet("cp_activity")]
        public virtual async Task<IActionResult> ActivityCp([FromQuery] Guid itineraryId, Guid correlationId, Guid objectConsentId, Guid objectId, Guid? subCategoryId, Guid? trackingNumber = null, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Routing Slip Detail
            var dUrl = $"ItineraryActivity?$filter=Deleted ne true and ItineraryId eq {itineraryId}&$expand=Activity";
            var rsd = await client.GetFromJsonAsync<List<ItineraryActivityCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            ChainDag d1 = new()
            {
                Id = k => k.Id,
                ParentEntityId = k => ((ItineraryActivityCommonDto)k).ParentActivityId,
                EntityId = k => ((ItineraryActivityCommonDto)k).ActivityId!.Value,
                CorrelationId = k => correlationId,
                GetItems = (items, k) => items,
                TimeDuration = k => ((ItineraryActivityCommonDto)k).Activity,
                NodeType = NodeType.Activity,
                SetNode = k =>
                {
                    var dto = (ItineraryActivityCommonDto)k;
                    var node = new Node
                    {
                        Id = NewId.NextGuid(),
                        TemplateId = dto.ActivityId!.Value,
                        CorrelationId = correlationId,
                        Entity = null,
                        Duration = dto.Activity.TimeDuration ?? TimeSpan.Zero,
                        NodeType = NodeType.Activity,
                        ObjectConsentId = objectConsentId,
                        ObjectId = objectId,
                        Autorun = dto.Activity.AutoRun ?? false,
                        Name = dto.Activity.Name,
                        Title = dto.Activity.Title,
                        NumberOfSlots = dto.Activity.NumberOfSlots,
                        Delay = dto.Activity.Delay,
                        LinkInId = dto.Activity.LinkInId,
                        LinkOutId = dto.Activity.LinkOutId,
                        ExtendedData = dto.Activity.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubCategoryId = subCategoryId,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId

                    };
                    if (dto is IProposerConsentPath ippath)
                    {
                        node.ProposerConsentId = ippath.ProposerConsentId;
                        node.ProposerId = ippath.ProposerId;
                    }
                    return node;
                }
            };

            #endregion Routing Slip Detail
            #region RoutingSlipDetail Node
            criticalPathFinder.CalculateDuration = (k) =>
            {
                k.EarlyFinishDuration = TimeSpan.FromDays(k.Duration.TotalHours / serviceHours);
            };
            var ev = await GetItinerary(client, itineraryId);

            var rootNode = GetRootNode(itineraryId, NodeType.Itinerary, correlationId, objectConsentId, objectId, ev);

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, d1);

            var cp = criticalPathFinder.FindDagCriticalPath(
                        rn,
                        TimeSpan.Zero,
                        DateTime.Now.AddMinutes(10));

            return Ok(rn);
            #endregion RoutingSlipDetail Node
        }
        #endregion Activity CP

        #region Csm Flow

        /// <summary>
        /// Custom State Machine
        /// Entity should have master Service Instance ID
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost("csm")]
        public virtual async Task<IActionResult> CustomStateMachine([FromBody] CSMModel model)
        {
            //Initialize Event, It will start executing the event instance as the Entity State is set to Pending
            var rc = Provider.GetService<IRequestClient<IInitializeEvent>>() ?? throw new Exception("IRequestClient is failed to resolve");

            await rc.GetResponse<ActivityInquiryResponse>(new { model.Root, model.StartDateTime, model.ParentCorrelationId, model.CorrelationId, model.State, model.ScheduleJobs, model.IsRootJobExists }, timeout: RequestTimeout.After(s: 30));
            if (model.ParentCorrelationId != null)
            {
                var uc = Provider.GetService<IRequestClient<IInitializeChildState>>() ?? throw new Exception("IRequestClient is failed to resolve");
                await uc.GetResponse<RequestStatus>(new { model.ParentCorrelationId, model.CorrelationId, model.State, IsCompleted = false });
            }
            return Ok();
        }

        /// <summary>
        /// Self Posting Method
        /// Parent should be updated at the end of every children process
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [HttpPost("update_child_sm")]
        public virtual async Task<IActionResult> UpdateChildStateMachine([FromBody] UpdateChildState model)
        {
            if (model.ParentCorrelationId == Guid.Empty) { return BadRequest("Parent Correlation Id is required"); }

            var rclient = Provider.GetService<IRequestClient<IUpdateChildState>>() ?? throw new Exception("IRequestClient is failed to resolve");

            var r = await rclient.GetResponse<RequestStatus<CsmState>>(new { model.ParentCorrelationId, model.CorrelationId, model.State, model.IsCompleted });

            return Ok(r.Message);
        }

        #endregion Csm Flow
    }
}
