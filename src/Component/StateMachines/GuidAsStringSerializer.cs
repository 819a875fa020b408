/*
 * Stores a Guid as its hyphenated text form in a BSON string rather than as binary, and parses
 * that text back with the Guid constructor.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Component.StateMachines;
public class GuidAsStringSerializer : IBsonSerializer<Guid>
{
    public Type ValueType => typeof(Guid);

    public Guid Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
    {
        // Malformed text makes the Guid constructor throw a FormatException.
        return new Guid(context.Reader.ReadString());
    }

    public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, Guid value)
    {
        context.Writer.WriteString(value.ToString());
    }

    public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, object value)
    {
        // The untyped overload unboxes, so a value that is not a Guid throws here.
        context.Writer.WriteString(((Guid)value).ToString());
    }

    object? IBsonSerializer.Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
    {
        return Deserialize(context, args);
    }
}
