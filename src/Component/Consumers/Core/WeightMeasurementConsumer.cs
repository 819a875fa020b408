/*
 * Consumes weight measurement contracts and passes them to IContractService only when
 * ProjectInformation lists a project whose Name equals this service's metadata Name. Otherwise,
 * including when the list is null, the message is dropped without error.
 */
using MassTransit;
using Microsoft.Extensions.Logging;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Core;

namespace FenlaLin.Component.Consumers.Core;

public class WeightMeasurementConsumer(IProjectMetadata metadata) : IConsumer<WeightMeasurementContract>
{
    private readonly IProjectMetadata _metadata = metadata;

    public async Task Consume(ConsumeContext<WeightMeasurementContract> context)
    {
        var currentProject = context.Message.ProjectInformation?.FirstOrDefault(a => a.Name == _metadata.Name);

        if (currentProject == null)
            return;

        await context.GetService<IContractService>()
            .ProcessContractData(context.Message);
    }
}
