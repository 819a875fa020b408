using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Quartz;
using FenlaLin.Business.DataAccess;
using FenlaLin.Component.Jobs;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services.Schedule.Jobs;

/// <summary>
/// Runs the action of a saved record: the record named by the job data (EntityType, EntityId) is read and, when
/// it carries an action, handed to IActionProcessingService.
/// </summary>
public class ActionProcessingJob<TKey> : BaseJob<JsonFetch<TKey>>
{
    private readonly IServiceScopeFactory _scopeFactory;

    public ActionProcessingJob(IServiceScopeFactory scopeFactory, ILogger<BaseJob<JsonFetch<TKey>>> logger) : base(logger)
    {
        _scopeFactory = scopeFactory;
    }

    protected override async Task ExecuteCore(IJobExecutionContext context, JsonFetch<TKey> jobData)
    {
        using var scope = _scopeFactory.CreateScope();
        var entityType = Type.GetType(jobData.EntityType) ?? throw new Exception($"Entity type: {jobData.EntityType} is not found");
        var entity = scope.ServiceProvider.GetRequiredService<IRepository>().GetById(entityType, jobData.EntityId);
        if (entity is IMassTransitRoute { ActionId: not null } route)
            await scope.ServiceProvider.GetRequiredService<IActionProcessingService>().Execute(route);
    }
}
