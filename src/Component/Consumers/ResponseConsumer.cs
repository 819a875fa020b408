/*
 * Applies a regional model message to a stored entity. It resolves the entity and model types from
 * their names, deserializes the model data, and loads the entity whose id matches the model's key.
 * It then copies the model's properties onto that entity and saves it as an update. An
 * unresolvable type, an unkeyed model or a missing entity throws, which fails the message.
 */
using AutoMapper;
using MassTransit;
using System.Threading.Tasks;
using FenlaLin.Common.Extensions;
using FenlaLin.Component.Extensions;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using System.Net.Http;

namespace FenlaLin.Component.Consumers;
public class ResponseConsumer : IConsumer<RegionalModel>
{
    private readonly IHttpClientFactory _factory;
    private readonly IEndpointNameFormatter _formatter;

    public ResponseConsumer(IHttpClientFactory factory, IEndpointNameFormatter formatter)
    {
        _factory = factory;
        _formatter = formatter;
    }

    public async Task Consume(ConsumeContext<RegionalModel> context)
    {
        var message = context.Message;
        // Type.GetType returns null unless the name resolves from here, which needs an
        // assembly-qualified name for types outside this assembly and the core library.
        var etype = Type.GetType(message.EntityType) ?? throw new Exception($"Entity type: {message.EntityType} is not found");
        var mtype = Type.GetType(message.ModelType) ?? throw new Exception($"Model type: {message.ModelType} is not found");
        if (!etype.IsClass || etype.IsAbstract)
            throw new Exception($"Entity type: {message.EntityType} is not an entity class");
        // Requiring IKey guarantees that the cast after deserialization succeeds and that an Id is
        // available for the lookup.
        if (!mtype.IsClass || mtype.IsAbstract || !typeof(IKey).IsAssignableFrom(mtype))
            throw new Exception($"Model type: {message.ModelType} is not a keyed model");
        var model = message.ModelData.Deserialize(mtype, true);
        var key = (IKey)model;
        var entity = await context.FindInDbAsync(etype, key.Id);
        if (entity == null) throw new Exception($"entity: {etype.FullName} is not found in DB");
        // The entity is found and updated, not created, so a model whose Id matches no row throws
        // above rather than inserting.
        var ent = model.CopyProperties(entity);
        await context.SaveInDb(ent, DBOperationType.Update);
    }
}
