/*
 * Stores a Dictionary<Guid,T> as a single BSON string holding JSON text produced by ApiExtensions,
 * and reads it back the same way. The typed and untyped Serialize overloads write identically, and
 * the non-generic Deserialize forwards to the typed one, so both MongoDB entry points agree.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Component.StateMachines;

public class DictionarySerializer<T> : IBsonSerializer<Dictionary<Guid,T>>
{
	public Type ValueType => typeof(Dictionary<Guid, T>);

	public Dictionary<Guid, T>? Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
	{
		// ReadString expects the field to be stored as a BSON string, as Serialize writes it.
		var serializedValue = context.Reader.ReadString();
		return ApiExtensions.Deserialize<Dictionary<Guid, T>>(serializedValue, true);
	}

	public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, Dictionary<Guid, T> value)
	{
		var serializedValue = ApiExtensions.Serialize(value, ReferenceLoopHandling.Ignore, true);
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
