using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;

namespace FenlaLin.Domain.Utilities;

/// <summary>
/// Stores a Guid? in MongoDB as a standard UUID, or as BSON null when it has no value.
/// </summary>
public class BsonNullableGuidSerializer : SerializerBase<Guid?>
{
    private static readonly IBsonSerializer<Guid?> Inner = new NullableSerializer<Guid>(new GuidSerializer(GuidRepresentation.Standard));

    public override Guid? Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        => Inner.Deserialize(context, args);

    public override void Serialize(BsonSerializationContext context, BsonSerializationArgs args, Guid? value)
        => Inner.Serialize(context, args, value);
}
