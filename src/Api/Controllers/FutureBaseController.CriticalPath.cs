/*
 * Adds critical-path and custom-state-machine endpoints to the partial FutureBaseController. Each
 * critical-path endpoint fetches template rows over the "statem" HTTP client with OData URLs and
 * describes, through one or more ChainDag delegate sets, how a row becomes a node. It builds a
 * rooted graph with ICriticalPathFinder.DAG, runs FindDagCriticalPath over it and returns the root
 * node. Each request sets the finder's CalculateDuration so durations are scaled by its
 * serviceHours. The state-machine endpoints forward their models to MassTransit request clients.
 */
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
    public abstract partial class FutureBaseController<TKey, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel>
        where TEntity : class, IBaseEntity<TKey>
        where TCommonEntity : class, IBaseEntity<TKey>
        where TPostModel : class, IKey<TKey>
        where TPutModel : class, IKey<TKey>
        where TPatchModel : class, IKey<TKey>
        where TViewModel : class, IKey<TKey>
        where TViewShortModel : class, IKey<TKey>
    {
        /// <summary>
        /// Request client that sends FutureModel messages and awaits a FutureResult reply.
        /// </summary>
        private readonly IRequestClient<FutureModel> _futureContract;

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
                // A null future contract becomes an exception that the catch returns as
                // BadRequest.
                var fc = await GetFutureContract(model.Futures) ?? throw new NullReferenceException();
                // The correlation id is the post model's Id read as text and converted, so TKey
                // values need a Guid text form.
                fc.CorrelationId = model.Model.Id.ToString().ConvertToGuid();
                fc.ModelType = entity.GetType().AssemblyQualifiedNameWithNoVersion();
                fc.Model = entity.Serialize(ReferenceLoopHandling.Ignore, true);
                // Ok follows any FutureResult reply; a fault or timeout from the request client
                // ends in the catch.
                var response = await _futureContract.GetResponse<FutureResult>(fc);

                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        #region Critical Path

        /// <summary>
        /// Find Critical Dag
        /// </summary>
        /// <param name="cp"></param>
        /// <param name="serviceHours"></param>
        /// <returns></returns>
        private void CalculateCp(ICriticalPath cp, double serviceHours)
        {
            // A zero duration is handled first, so finish equals start without dividing; this also
            // keeps a zero serviceHours from producing 0/0.
            if (cp.Duration == TimeSpan.Zero)
            {
                cp.EarlyFinishDuration = cp.EarlyStartDuration;
                return;
            }
            // A non-zero duration with serviceHours of zero gives an infinite day count, and
            // TimeSpan.FromDays throws OverflowException; a negative serviceHours yields a finish
            // before the start.
            var td = TimeSpan.FromDays(cp.Duration.TotalHours / serviceHours);
            cp.EarlyFinishDuration = (cp.EarlyStartDuration + td);
        }

        /// <summary>
        /// Get Event
        /// </summary>
        /// <returns></returns>
        private async Task<EventCommonDto> GetEvent(HttpClient client, Guid eventId)
        {
            // Deleted events are excluded and Activity is expanded, because RoutingSlipEventCp
            // uses ev.Activity as the root entity.
            var eUrl = $"Event?$filter=Deleted ne true and Id eq {eventId}&$expand=Activity";
            var events = await client.GetFromJsonAsync<List<EventCommonDto>>(eUrl);
            // The first match is returned, or null when no event has that id.
            return events.FirstOrDefault();
        }

        /// <summary>
        /// Get Itinerary
        /// </summary>
        /// <returns></returns>
        private async Task<ItineraryCommonDto> GetItinerary(HttpClient client, Guid id)
        {
            // Same lookup as GetEvent for itineraries, without expansion.
            var eUrl = $"Itinerary?$filter=Deleted ne true and Id eq {id}";
            var events = await client.GetFromJsonAsync<List<ItineraryCommonDto>>(eUrl);
            return events.FirstOrDefault();
        }

        /// <summary>
        /// Get Root Node
        /// </summary>
        /// <returns></returns>
        private Node GetRootNode(Guid templateId, NodeType nodeType, Guid correlationId, Guid objectConsentId, Guid objectId, IMainBaseEntity entity)
        {
            // The root uses a sequential Guid, while the ChainDag setters give child nodes
            // NewId.NextGuid values. A null entity, such as when no event was found, throws at
            // entity.Name.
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
            // Proposer ids are copied only when the entity carries them through
            // IProposerConsentPath.
            if (entity is IProposerConsentPath ippath)
            {
                rn.ProposerConsentId = ippath.ProposerConsentId;
                rn.ProposerId = ippath.ProposerId;
            }

            // A missing TimeDuration becomes zero, which CalculateCp treats as finishing at the
            // start. An entity without ITimeDuration keeps the Node default duration.
            if (entity is ITimeDuration itdtr)
            {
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


            // Selects future builder rows whose own or parent event is the requested one, with
            // Event and its Activity expanded, because the node setter reads dto.Event.Activity.
            var fUrl = $"FutureBuilder?$filter=Deleted ne true and (ParentEventId eq {eventId} or EventId eq {eventId}) &$expand=Event($expand=Activity)";
            var rsd = await client.GetFromJsonAsync<List<FutureBuilderCommonDto>>(fUrl);
            _ = rsd.Select(s => new Node(s)).ToList();
            // ParentEntityId reads a row's parent event id and EntityId its own event id. GetItems
            // passes the list through unchanged, and TimeDuration hands the row itself to the
            // finder.
            ChainDag eventDag = new()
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
                    // The node takes name, slots, links, extended data and duration from the row's
                    // event, and Entity and Autorun from that event's Activity. A null EventId
                    // fails at the null-forgiving access, and a null AutoRun counts as false.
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
                        LinkInId = dto.Event.LinkInId,
                        LinkOutId = dto.Event.LinkOutId,
                        ExtendedData = dto.Event.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubcategoryId = dto.Event.SubcategoryId,
                        Autorun = dto.Event.Activity.AutoRun ?? false,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId
                    };
                    // Proposer ids come from the builder row itself, not from its event.
                    if (dto is IProposerConsentPath ippath)
                    {
                        node.ProposerConsentId = ippath.ProposerConsentId;
                        node.ProposerId = ippath.ProposerId;
                    }
                    return node;
                }
            };

            // Installs CalculateCp with this request's serviceHours before DAG and
            // FindDagCriticalPath run.
            criticalPathFinder.CalculateDuration = (k) =>
            {
                CalculateCp(k, serviceHours);
            };
            #endregion Future

            #region Event CP
            var ev = await GetEvent(client, eventId);

            // The root uses eventId as its template and the fetched event for name, title,
            // proposer ids and duration.
            var rootNode = GetRootNode(eventId, NodeType.Event, correlationId, objectConsentId, objectId, ev);

            // Rows are passed as IKey items; the ChainDag delegates cast them back to
            // FutureBuilderCommonDto.
            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, eventDag);

            // startDuration and a time ten minutes ahead of the local clock go to the finder. The
            // result cp is not returned; the response is the root node tree.
            var cp = criticalPathFinder.FindDagCriticalPath(
                        rn,
                        startDuration,
                        DateTime.Now.AddMinutes(10));
            // Node entities are converted to JSON form before the tree becomes the response body.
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
            // Fetches routing slip details linked to the event, with Itinerary, its
            // ItineraryActivities and their Activity, and the itinerary's own Activity expanded,
            // since both setters read through these navigations.
            var dUrl = $"RoutingSlipDetail?$filter=Deleted ne true and (ParentEventId eq {eventId} or EventId eq {eventId}) &$expand=Itinerary($expand=ItineraryActivities($expand=Activity), Activity)";
            var rsd = await client.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            // The itinerary level is always added and the activity level only when addActivitNodes
            // is true; DAG receives them in that order.
            List<ChainDag> dags = new(2);

            // Rows are linked by ParentItineraryId and ItineraryId, and the row's Itinerary is the
            // duration source.
            ChainDag itineraryDag = new()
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
                    // Name, slots, links, duration and extended data come from the row's
                    // itinerary, while Entity and Autorun come from that itinerary's Activity.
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
                        LinkInId = dto.Itinerary.LinkInId,
                        LinkOutId = dto.Itinerary.LinkOutId,
                        ExtendedData = dto.Itinerary.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubcategoryId = dto.Itinerary.SubcategoryId,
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
            dags.Add(itineraryDag);

            if (addActivitNodes)
            {
                // GetItems ignores the incoming list and returns the ItineraryActivities of the
                // routing slip row k, so this level is built from each row's own itinerary
                // activities.
                ChainDag activityDag = new()
                {
                    Id = k => k.Id,
                    ParentEntityId = k => ((ItineraryActivityCommonDto)k).ParentActivityId,
                    EntityId = k => ((ItineraryActivityCommonDto)k).ActivityId!.Value,
                    CorrelationId = k => correlationId,
                    GetItems = (items, k) => ((RoutingSlipDetailCommonDto)k).Itinerary.ItineraryActivities.ToList<IKey>(),
                    TimeDuration = k => ((ItineraryActivityCommonDto)k).Activity,
                    NodeType = NodeType.Activity,
                    SetNode = k =>
                    {

                        var dto = (ItineraryActivityCommonDto)k;
                        // Node values come from the linked Activity, which is also stored as the
                        // node's Entity.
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
                            LinkInId = dto.Activity.LinkInId,
                            LinkOutId = dto.Activity.LinkOutId,
                            ExtendedData = dto.Activity.ExtendedData,
                            TrackingNumber = trackingNumber,
                            SubcategoryId = dto.Activity.SubcategoryId,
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
                dags.Add(activityDag);
            }
            #endregion Routing Slip Detail
            #region RoutingSlipDetail Node
            // Same serviceHours-based duration rule as EventCp.
            criticalPathFinder.CalculateDuration = (k) =>
            {
                CalculateCp(k, serviceHours);
            };

            var ev = await GetEvent(client, eventId);

            var rootNode = GetRootNode(eventId, NodeType.Event, correlationId, objectConsentId, objectId, ev);
            // GetRootNode never sets Entity, so the event's Activity is attached here. EventCp's
            // root keeps a null Entity.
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
        public virtual async Task<IActionResult> ItineraryCp([FromQuery] Guid itineraryId, Guid correlationId, Guid objectConsentId, Guid objectId, long? subCategoryId, Guid? trackingNumber = null, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Routing Slip Detail
            // Unlike the event variants, rows are selected by parent or own itinerary id.
            var dUrl = $"RoutingSlipDetail?$filter=Deleted ne true and (ParentItineraryId eq {itineraryId} or ItineraryId eq {itineraryId}) &$expand=Itinerary($expand=ItineraryActivities($expand=Activity), Activity)";
            var rsd = await client.GetFromJsonAsync<List<RoutingSlipDetailCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            ChainDag itineraryDag = new()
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
                    // The setter works from the row's Itinerary. It builds an Activity-typed node
                    // from that itinerary's Activity with Entity left null, taking SubcategoryId
                    // from the query parameter rather than the row.
                    var dto = ((RoutingSlipDetailCommonDto)k).Itinerary;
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
                        LinkInId = dto.Activity.LinkInId,
                        LinkOutId = dto.Activity.LinkOutId,
                        ExtendedData = dto.Activity.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubcategoryId = subCategoryId,
                        TransactionConsentId = transactionConsentId,
                        TransactionId = transactionId

                    };
                    // The proposer check is made on the itinerary object, not on the routing slip
                    // row.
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
            // The itinerary supplies the root's name, title and duration; a missing itinerary
            // makes GetRootNode throw.
            var ev = await GetItinerary(client, itineraryId);

            var rootNode = GetRootNode(itineraryId, NodeType.Itinerary, correlationId, objectConsentId, objectId, ev);

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, itineraryDag);

            // The path starts at TimeSpan.Zero, ignoring any start offset. The tree is returned
            // without the JSON conversion used by the event variants.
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
        public virtual async Task<IActionResult> ActivityCp([FromQuery] Guid itineraryId, Guid correlationId, Guid objectConsentId, Guid objectId, long? subCategoryId, Guid? trackingNumber = null, double serviceHours = 8, Guid? transactionConsentId = null, Guid? transactionId = null)
        {
            var criticalPathFinder = Provider.GetService<ICriticalPathFinder>();
            var client = Http.CreateClient("statem");

            #region Routing Slip Detail
            // Reads the itinerary's activity rows directly, with Activity expanded for the setter.
            var dUrl = $"ItineraryActivity?$filter=Deleted ne true and ItineraryId eq {itineraryId}&$expand=Activity";
            var rsd = await client.GetFromJsonAsync<List<ItineraryActivityCommonDto>>(dUrl);

            _ = rsd.Select(s => new Node(s)).ToList();

            // Items pass through unchanged, so every fetched row is a candidate at this single
            // level, linked by ParentActivityId and ActivityId.
            ChainDag activityDag = new()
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
                    // Entity stays null and SubcategoryId comes from the query parameter for every
                    // node.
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
                        LinkInId = dto.Activity.LinkInId,
                        LinkOutId = dto.Activity.LinkOutId,
                        ExtendedData = dto.Activity.ExtendedData,
                        TrackingNumber = trackingNumber,
                        SubcategoryId = subCategoryId,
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
            // Inlines the CalculateCp formula without its zero-duration branch. Example: 4 hours
            // at 8 service hours adds half a day. Zero hours add nothing unless serviceHours is
            // also zero, where 0/0 is NaN and FromDays throws.
            criticalPathFinder.CalculateDuration = (k) =>
            {
                k.EarlyFinishDuration = k.EarlyStartDuration + TimeSpan.FromDays(k.Duration.TotalHours / serviceHours);
            };
            var ev = await GetItinerary(client, itineraryId);

            // The root is keyed by itineraryId and typed as Itinerary, with the activity nodes
            // built under it.
            var rootNode = GetRootNode(itineraryId, NodeType.Itinerary, correlationId, objectConsentId, objectId, ev);

            var rn = criticalPathFinder.DAG(
                    rsd.Cast<IKey>().ToList(),
                    rootNode, activityDag);

            // The path starts at TimeSpan.Zero, and the tree is returned without JSON conversion.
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

            // The anonymous object is mapped by property name onto the IInitializeEvent message,
            // and the call waits up to 30 seconds for an ActivityInquiryResponse.
            await rc.GetResponse<ActivityInquiryResponse>(new { model.Root, model.StartDateTime, model.ParentCorrelationId, model.CorrelationId, model.State, model.ScheduleJobs, model.IsRootJobExists }, timeout: RequestTimeout.After(s: 30));
            // Only a child run, one with a ParentCorrelationId, is also registered with its
            // parent, with the state sent as an int and IsCompleted false.
            if (model.ParentCorrelationId != null)
            {
                var uc = Provider.GetService<IRequestClient<IInitializeChildState>>() ?? throw new Exception("IRequestClient is failed to resolve");
                await uc.GetResponse<RequestStatus>(new { model.ParentCorrelationId, model.CorrelationId, State = (int)model.State, IsCompleted = false });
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
            // An empty parent id is rejected before any request client is resolved.
            if (model.ParentCorrelationId == Guid.Empty) { return BadRequest("Parent Correlation Id is required"); }

            var rclient = Provider.GetService<IRequestClient<IUpdateChildState>>() ?? throw new Exception("IRequestClient is failed to resolve");

            // The reply's message, a RequestStatus carrying a CsmState, is returned as the
            // response body.
            var r = await rclient.GetResponse<RequestStatus<CsmState>>(new { model.ParentCorrelationId, model.CorrelationId, model.State, model.IsCompleted });

            return Ok(r.Message);
        }

        #endregion Csm Flow
    }
}
