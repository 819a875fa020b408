/*
 * Defines the job saga over JobState: the first IInitializeJob for a correlation id runs
 * InitializeJobActivity, and a later one for an existing instance only logs. State is kept in
 * JobState.CurrentState.
 */
using MassTransit;
using MassTransit.SagaStateMachine;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using FenlaLin.Component.Models.StateMachine;
using FenlaLin.Component.StateMachines.StateMachineActivities;
using FenlaLin.Component.StateMachines.StateMachineActivities.Jobs;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.StateMachines;

public class JobStateMachine : StateMachineBase<JobState>
{
    private readonly ILogger<JobStateMachine> _logger;

	public Event<IInitializeJob> InitializeJob { get; set; }
    

    public JobStateMachine(ILogger<JobStateMachine> logger)
    {
        _logger = logger;

		SetInstanceState(p => p.CurrentState, true);

		Initially(
			When(InitializeJob)
				.Activity(p => p.OfType< InitializeJobActivity>())
			);

		// DuringAny catches InitializeJob in the states after Initial, so a repeated message is
		// logged instead of running the activity again.
		DuringAny(
                  When(InitializeJob)
                  .Then(ctx =>
                  {
                      _logger.LogInformation($"{nameof(InitializeJob)} with correlationId: {ctx.Message.CorrelationId} already exists.");
                  })
        );
    }
}
