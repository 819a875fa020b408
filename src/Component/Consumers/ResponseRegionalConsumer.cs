/*
 * Applies an incoming RegionalModel as an update to an entity already stored in the database. Both
 * CLR types are resolved from the names the message carries, and the payload is deserialized as
 * the model type. The entity is then found by the model's Id, the model's properties are copied
 * onto it, and the result is saved with an Update operation.
 */
using MassTransit;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using Serilog;
using FenlaLin.Component.Extensions;
using Microsoft.Extensions.Logging;
using System.Net.Http;

namespace FenlaLin.Component.Consumers;

public class ResponseRegionalConsumer(
    IHttpClientFactory factory,
    IEndpointNameFormatter formatter) : IConsumer<RegionalModel>
{
    private readonly IHttpClientFactory _factory = factory;
    private readonly IEndpointNameFormatter _formatter = formatter;

    public async Task Consume(ConsumeContext<RegionalModel> context)
    {
        RegionalModel msg = context.Message;
        // Type.GetType returns null for a name it cannot resolve, so each lookup throws instead,
        // and the message faults before any database work.
        Type etype = Type.GetType(msg.EntityType) ?? throw new Exception($"Entity type: {msg.EntityType} is not found");

        Type mtype = Type.GetType(msg.ModelType) ?? throw new Exception($"Model type: {msg.ModelType} is not found");
        // The model must implement IKey, because its Id is the only key used to find the stored
        // entity.
        if (!typeof(IKey).IsAssignableFrom(mtype))
        {
            throw new Exception($"Model type: {msg.ModelType} does not implement {nameof(IKey)}");
        }
        object model = msg.ModelData.Deserialize(mtype, true);
        var mkey = (IKey)model;
        object? entityInDb = await context.FindInDbAsync<RegionalModel>(etype, mkey.Id);
        // A missing row throws rather than inserting, so this path only ever updates.
        if (entityInDb is null)
        {
            throw new Exception($"entity: {etype.FullName} is not found in DB");
        }
        var mapped = model.CopyProperties(entityInDb);
        await context.SaveInDb<RegionalModel>(mapped, DBOperationType.Update);
    }
}
