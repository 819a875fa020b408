/*
 * Consumes contract messages by reading their transaction id and contract API key and returning a
 * completed task.
 */
using MassTransit;
using System.Threading.Tasks;
using FenlaLin.Component.Models;

namespace FenlaLin.Component.Consumers;

public class ContractConsumer :
    IConsumer<ContractModel>
{
    public Task Consume(ConsumeContext<ContractModel> context)
    {
        var message = context.Message;
        var transactionId = message.TransactionId;
        var contractKey = message.ContractApiKey;
        return Task.CompletedTask;
    }
}
