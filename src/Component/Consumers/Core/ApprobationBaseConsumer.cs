/*
 * Handles each ApprobationBaseContract message from MassTransit, passing it to the contract
 * service only when its project list names this project's metadata.
 */
using MassTransit;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Core;

namespace FenlaLin.Component.Consumers.Core;

public class ApprobationBaseConsumer : IConsumer<ApprobationBaseContract>
{
    private readonly IProjectMetadata _metadata;
    public ApprobationBaseConsumer(IProjectMetadata metadata)
    {
        this._metadata = metadata;
    }
    public async Task Consume(ConsumeContext<ApprobationBaseContract> context)
    {
        // asegura que este webapi contenga estos datos
        if (context.Message.ProjectInformation?.FirstOrDefault(a => a.Name == this._metadata.Name) is not { } projectInformation)
        {
            // A null project list or no entry matching the name ends the call without error.
            return;
        }
        // The whole message is passed on, not only the matching entry.
        await context.GetService<IContractService>().ProcessContractData(context.Message);
    }
}
