using MassTransit;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.Consumers;

/// <summary>
/// Stores in the database the JSON store records that the controllers and state machines publish
/// (routing key: the entity's consent key, e.g. 30200 for jobs).
/// </summary>
public class StoreConsumer : IConsumer<IJsonStore>
{
    public async Task Consume(ConsumeContext<IJsonStore> context)
    {
        await context.JsonStoreToDb(context.Message, null);
    }
}
