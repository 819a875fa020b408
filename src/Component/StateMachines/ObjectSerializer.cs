/*
 * Stores any T as a single BSON string holding JSON text produced by ApiExtensions, and reads it
 * back the same way. The typed and untyped Serialize overloads write identically, and the
 * non-generic Deserialize forwards to the typed one, so both MongoDB entry points agree.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.StateMachines;
public class ObjectSerializer<T> : IBsonSerializer<T>
{
    public Type ValueType => typeof(T);

    public T? Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
    {
        var serializedValue = context.Reader.ReadString();

        return ApiExtensions.Deserialize<T>(serializedValue, true);
    }

    public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, T value)
    {
        // value! only silences the nullable warning; a null value still goes to ApiExtensions
        // unchanged.
        var serializedValue = ApiExtensions.Serialize(value!, ReferenceLoopHandling.Ignore, true);
        context.Writer.WriteString(serializedValue);
    }

    public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, object value)
    {
        var serializedValue = ApiExtensions.Serialize(value, ReferenceLoopHandling.Ignore, true);
        context.Writer.WriteString(serializedValue);
    }

    object? IBsonSerializer.Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
    {
        return Deserialize(context, args);
    }
}
