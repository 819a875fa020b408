/*
 * Runs the requisite checks for a MassTransit saga, deciding whether it moves to Completed or
 * stays InProgress. An IRequisiteInitialize message for a new instance first copies the message
 * onto the saga and builds one ActivityVariableStatus per variable. Either message type then
 * passes every stored variable through ExecuteConditionChecks. That method posts filter columns to
 * each variable's condition URL, maps the reply to a RequisiteStatusCode, and looks up the
 * matching activity status. It stops at the first variable that is not approved and publishes each
 * variable's status transition at most once across passes.
 */
namespace FenlaLin.Component.StateMachines.StateMachineActivities
{
    using global::FenlaLin.Common.Services;
    using global::FenlaLin.Component.Extensions;
    using global::FenlaLin.Component.Models;
    using global::FenlaLin.Domain.Constants;
    using global::FenlaLin.Domain.Entities.StateManagement;
    using global::FenlaLin.Domain.Enums;
    using global::FenlaLin.Domain.Interfaces;
    using global::FenlaLin.Domain.Models.ModelCollection;
    using MassTransit;
    using Microsoft.Extensions.Logging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using global::FenlaLin.Common.Extensions;

    public class RequisiteInitializeActivity : IStateMachineActivity<RequisiteSaga, IRequisiteInitialize>, IStateMachineActivity<RequisiteSaga, IRequisiteInProgress>
    {
        private readonly ILogger<RequisiteInitializeActivity> _logger;

        private IProjectMetadata _projectMetadata;

        /// <summary>
        /// Holds typeof(Guid).FullName, set once in the constructor, and is used as the Type of
        /// every Guid filter column sent to the eligibility endpoint.
        /// </summary>
        private string guidType;

        public RequisiteInitializeActivity(ILogger<RequisiteInitializeActivity> logger, IProjectMetadata metadata)
        {
            _projectMetadata = metadata;
            _logger = logger;
            guidType = typeof(Guid).FullName;
        }

        public void Accept(StateMachineVisitor visitor)
        {
            visitor.Visit(this);
        }

        public async Task Execute(BehaviorContext<RequisiteSaga, IRequisiteInitialize> context, IBehavior<RequisiteSaga, IRequisiteInitialize> next)
        {
            var httpClientFactory = context.GetService<IHttpClientFactory>();
            // A fresh "statem" client comes from the factory resolved through the behavior context
            // on each execution.
            var client = httpClientFactory.CreateClient("statem");

            // A new instance has no stored variables, so InitialRequest fills them first. An
            // existing instance only re-runs the checks, still honouring the message's IsInitial
            // flag.
            if (!context.Message.InstanceExists)
            {
                await InitialRequest(context, client);
            }
            else
            {
                await InProgressRequest(context, client, context.Message.IsInitial);
            }
            // The next behavior runs after the checks, so it sees the state that InProgressRequest
            // already set.
            await next.Execute(context).ConfigureAwait(false);
        }

        /// <summary>
        /// A saga still in progress re-runs the checks on its stored variables.
        /// </summary>
        public async Task Execute(BehaviorContext<RequisiteSaga, IRequisiteInProgress> context, IBehavior<RequisiteSaga, IRequisiteInProgress> next)
        {
            await InProgressRequest(context, context.GetService<IHttpClientFactory>().CreateClient("statem"), false);
            await next.Execute(context).ConfigureAwait(false);
        }

        private async Task InitialRequest(BehaviorContext<RequisiteSaga, IRequisiteInitialize> context, HttpClient client)
        {
            var saga = context.Saga;
            var message = context.Message;
            saga.ActivityId = message.ActivityId;
            saga.EventId = message.EventId;
            saga.Created = DateTime.UtcNow;

            // "Variables" is excluded from this copy because the loop below builds the saga's
            // variable collection itself.
            message.CopyProperties(saga, new[] { "Variables" });

            ActivityVariableStatus model;
            foreach (var item in message.Variables)
            {
                model = new ActivityVariableStatus
                {
                    ActivityId = item.ActivityId.Value,
                    VariableId = item.Id,
                    VariableSubcategoryId = item.SubcategoryId,
                    VariableProposerId = item.ProposerId,
                    ParentActivityId = item.ParentActivityId,
                    ConditionUrl = _projectMetadata.GetConsentUrl(item.ConditionConsent)
                };
                // Entries are keyed by VariableId, and ExecuteConditionChecks enumerates this
                // collection on every pass.
                saga.Variables.Add(model.VariableId, model);
            }
            await InProgressRequest(context, client, message.IsInitial);
        }

        private async Task InProgressRequest(BehaviorContext<RequisiteSaga> context, HttpClient client, bool isInitial)
        {
            // isInitial (the message's IsInitial) suppresses the status transition publishes on this pass.
            var isComplete = await ExecuteConditionChecks(context, client, isInitial);
            // isComplete is true when no variable stopped the loop, which also holds when the saga
            // has no variables at all.
            if (isComplete)
            {
                await context.TransitionToState(StateCode.Completed);
                // The success reply is sent here, while failure replies come from
                // ExecuteConditionChecks for the first failing variable.
                await context.RespondAsync(new StateMachineStatus() { IsSuccessfullyCompleted = true, Message = "Requisite requirements completed successfully", State = StateCode.Completed });
            }
            else
            {
                // Staying InProgress lets a later IRequisiteInProgress message re-run the checks
                // on the stored variables.
                await context.TransitionToState(StateCode.InProgress);
            }
        }

        private async Task UpdateAndCheckConditionObjectEligibility(BehaviorContext<RequisiteSaga> context, HttpClient client, ActivityVariableStatus variableState)
        {
            // For example, a ConditionUrl of "consents/a" is posted to as "consents/a/eligible".
            var url = variableState.ConditionUrl + "/eligible";
            var filterColumns = new List<FilterColumn>();
            filterColumns.Add(new FilterColumn { Name = "ProposerId", Value = variableState.VariableProposerId.ToString(), Type = guidType });
            filterColumns.Add(new FilterColumn { Name = "ActivityId", Value = variableState.ActivityId.ToString(), Type = guidType });
            if (variableState.VariableSubcategoryId.HasValue)
            {
                // The SubcategoryId filter is sent only when the variable has one, so the endpoint
                // sees two or three columns.
                filterColumns.Add(new FilterColumn { Name = "SubcategoryId", Value = variableState.VariableSubcategoryId.ToString(), Type = guidType });
            }
            var response = await client.PostAsJsonAsync(url, filterColumns);
            OutputEntityJsonModel model = null;
            // On a non-success reply the request is retried once with ProposerId removed and a
            // Default=true column added. A second failure throws, which reaches the Faulted
            // overloads and is passed down the pipeline.
            if (!response.IsSuccessStatusCode)
            {
                filterColumns.RemoveAll(f => f.Name == "ProposerId");
                filterColumns.Add(new FilterColumn { Name = "Default", Value = "true", Type = typeof(bool).FullName });
                response = await client.PostAsJsonAsync(url, filterColumns);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception($"Http Code: {response.StatusCode}, Request message: {response.RequestMessage}");
                }
                // A 204 reply has no body, so the model stays null and the variable ends up as
                // Error710002.
                if (response.StatusCode != HttpStatusCode.NoContent)
                {
                    model = await response.Content.ReadFromJsonAsync<OutputEntityJsonModel>();
                }
            }
            else if (response.StatusCode == HttpStatusCode.NoContent)
            {
                model = null;
            }
            else
            {
                model = await response.Content.ReadFromJsonAsync<OutputEntityJsonModel>();
            }

            // Result is true only when a body was returned and its own Result is true.
            variableState.Result = model != null && model.Result;

            if (model != null)
            {
                // The model's Id is kept out of the property copy and stored as ConditionId
                // instead.
                model?.CopyProperties(variableState, new[] { "Id" });
                variableState.ConditionId = model.Id;
                // Mapping: Result true with IsApproved true gives Approved300001, with false gives
                // Declined400001, and with null gives Initiated130002. Any false Result gives
                // Error710002. For example, Result=true and IsApproved=null yields
                // Initiated130002.
                variableState.StatusCode = model.Result && model.IsApproved == true ? RequisiteStatusCode.Approved300001 :
                        model.Result && model.IsApproved == false ? RequisiteStatusCode.Declined400001 :
                        model.Result && !model.IsApproved.HasValue ? RequisiteStatusCode.Initiated130002 :
                        !model.Result && !model.IsApproved.HasValue ? RequisiteStatusCode.Error710002 : RequisiteStatusCode.Error710002;
            }
            else
            {
                variableState.StatusCode = RequisiteStatusCode.Error710002;
            }

            // The first matching ActivityStatus supplies TransitionToStatusId and Message. When
            // none is found, only Message changes, and TransitionToStatusId keeps whatever value
            // it held before.
            var statusList = await context.GetActivityStatus(variableState.ActivityId, variableState.StatusCode);
            if (statusList != null && statusList.Count > 0)
            {
                var status = statusList.FirstOrDefault();
                variableState.TransitionToStatusId = status.TransitionToStatusId;
                variableState.Message = status.Message;
            }
            else
            {
                variableState.Message = $"No record found in the ActivityStatus with the following filter ActivityId: {variableState.ActivityId} and StatusCode: {variableState.StatusCode}";
            }
        }

        /// <summary>
        /// Checks variables in collection order and returns false as soon as one is not approved.
        /// </summary>
        public async Task<bool> ExecuteConditionChecks(BehaviorContext<RequisiteSaga> context, HttpClient client, bool initiateTS)
        {
            var errorflag = false;
            var saga = context.Saga;
            foreach (var item in context.Saga.Variables)
            {
                await UpdateAndCheckConditionObjectEligibility(context, client, item.Value);
                // Variables after the first non-approved one are not re-evaluated on this pass.
                // Earlier variables keep the updates and publishes already made.
                if (item.Value.StatusCode != RequisiteStatusCode.Approved300001)
                {
                    // A failure reply is sent only when the incoming message was a request
                    // carrying a RequestId.
                    if (context.RequestId.HasValue)
                    {
                        await context.RespondAsync(new StateMachineStatus() { IsSuccessfullyCompleted = false, Message = item.Value.Message });
                    }
                    errorflag = true;
                    break;
                }
                // TransactionStatusExecuted is stored on the saga variable, so a transition
                // published on an earlier pass is not repeated. An initial pass publishes nothing
                // at all.
                if (!initiateTS && !item.Value.TransactionStatusExecuted)
                {
                    // Without a TransitionToStatusId nothing is published and the flag stays
                    // false, so a later pass can still publish once a status is found.
                    if (item.Value.TransitionToStatusId != null)
                    {
                        var message = new TransactionStatusModel
                        {
                            CorrelationId = saga.CorrelationId,
                            TrackingNumber = saga.TrackingNumber,
                            CurrentStatusId = item.Value.CurrentStatusId,
                            TransitionToStatusId = item.Value.TransitionToStatusId,
                            RequestFrom = RequestFrom.Job,
                            ActivityId = saga.ActivityId
                        };
                        await context.Publish(message);
                        item.Value.TransactionStatusExecuted = true;
                    }
                }
            }
            return !errorflag;
        }

        public Task Faulted<TException>(BehaviorExceptionContext<RequisiteSaga, IRequisiteInitialize, TException> context, IBehavior<RequisiteSaga, IRequisiteInitialize> next) where TException : Exception
        {
            // Faults are not handled here and simply propagate to the next behavior.
            return next.Faulted(context);
        }

        /// <summary>
        /// Does the same pass-through for faults raised while handling IRequisiteInProgress.
        /// </summary>
        public Task Faulted<TException>(BehaviorExceptionContext<RequisiteSaga, IRequisiteInProgress, TException> context, IBehavior<RequisiteSaga, IRequisiteInProgress> next) where TException : Exception
        {
            return next.Faulted(context);
        }

        public async Task GetActivities(HttpClient client, Guid activityId)
        {
            var url = $"ItineraryActivity?$filter=ParentActivityId eq {activityId}&$expand=Activity";
            var itineraryActivity = await client.GetFromJsonAsync<ItineraryActivityCommonDto>(url);
        }

        public void Probe(ProbeContext context)
        {
            // Names this activity "requisite-initialize" in MassTransit's probe output.
            context.CreateScope("requisite-initialize");
        }

    }
}
