// Stand-in for the package Google.Cloud.Translate.V3 (not served here): the two protobuf messages of a batch
// translation operation, with only the fields GoogleCloudTranslationService reads. They are messages so that
// Google.LongRunning.Operation<BatchTranslateResponse, BatchTranslateMetadata> can carry them.
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace Google.Cloud.Translate.V3;

public sealed class BatchTranslateResponse : IMessage<BatchTranslateResponse>
{
    public static MessageParser<BatchTranslateResponse> Parser { get; } = new(() => new BatchTranslateResponse());

    public Timestamp SubmitTime { get; set; }
    public Timestamp EndTime { get; set; }

    public MessageDescriptor Descriptor => TranslationStubReflection.Descriptor.MessageTypes[0];

    public void MergeFrom(BatchTranslateResponse message)
    {
        if (message.SubmitTime != null) SubmitTime = message.SubmitTime.Clone();
        if (message.EndTime != null) EndTime = message.EndTime.Clone();
    }

    /// <summary>
    /// Fields other than 4 and 5 are skipped and lost, so they are never written back, unlike
    /// Google.Cloud.Translate.V3, whose message has further fields and keeps unknown ones.
    /// </summary>
    public void MergeFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 34: input.ReadMessage(SubmitTime ??= new Timestamp()); break;
                case 42: input.ReadMessage(EndTime ??= new Timestamp()); break;
                default: input.SkipLastField(); break;
            }
        }
    }

    public void WriteTo(CodedOutputStream output)
    {
        if (SubmitTime != null) { output.WriteRawTag(34); output.WriteMessage(SubmitTime); }
        if (EndTime != null) { output.WriteRawTag(42); output.WriteMessage(EndTime); }
    }

    public int CalculateSize() =>
        (SubmitTime == null ? 0 : 1 + CodedOutputStream.ComputeMessageSize(SubmitTime)) +
        (EndTime == null ? 0 : 1 + CodedOutputStream.ComputeMessageSize(EndTime));

    public bool Equals(BatchTranslateResponse other) =>
        other != null && Equals(SubmitTime, other.SubmitTime) && Equals(EndTime, other.EndTime);

    public BatchTranslateResponse Clone() => new() { SubmitTime = SubmitTime?.Clone(), EndTime = EndTime?.Clone() };
}

public sealed class BatchTranslateMetadata : IMessage<BatchTranslateMetadata>
{
    public static MessageParser<BatchTranslateMetadata> Parser { get; } = new(() => new BatchTranslateMetadata());

    public MessageDescriptor Descriptor => TranslationStubReflection.Descriptor.MessageTypes[1];

    public void MergeFrom(BatchTranslateMetadata message) { }

    public void MergeFrom(CodedInputStream input)
    {
        while (input.ReadTag() != 0)
            input.SkipLastField();
    }

    public void WriteTo(CodedOutputStream output) { }

    public int CalculateSize() => 0;

    /// <summary>
    /// Any two metadata instances are equal here, as every field is discarded on parse; the
    /// library's metadata message holds and compares its fields.
    /// </summary>
    public bool Equals(BatchTranslateMetadata other) => other != null;

    public BatchTranslateMetadata Clone() => new();
}

/// <summary>
/// Descriptor of the two messages, under the service's own names (google.cloud.translation.v3.*).
/// </summary>
internal static class TranslationStubReflection
{
    /// <summary>
    /// Reflection sees only these two messages and two fields, not the whole translation service
    /// file the library describes.
    /// </summary>
    public static FileDescriptor Descriptor { get; } = Build();

    private static FileDescriptor Build()
    {
        var file = new FileDescriptorProto
        {
            Name = "google/cloud/translate/v3/translation_service.proto",
            Package = "google.cloud.translation.v3",
            Syntax = "proto3",
            Dependency = { "google/protobuf/timestamp.proto" },
            MessageType =
            {
                new DescriptorProto
                {
                    Name = nameof(BatchTranslateResponse),
                    Field = { TimeField("submit_time", "submitTime", 4), TimeField("end_time", "endTime", 5) }
                },
                new DescriptorProto { Name = nameof(BatchTranslateMetadata) }
            }
        };
        return FileDescriptor.FromGeneratedCode(file.ToByteArray(), new[] { TimestampReflection.Descriptor },
            new GeneratedClrTypeInfo(null, null, new[]
            {
                new GeneratedClrTypeInfo(typeof(BatchTranslateResponse), BatchTranslateResponse.Parser, new[] { "SubmitTime", "EndTime" }, null, null, null, null),
                new GeneratedClrTypeInfo(typeof(BatchTranslateMetadata), BatchTranslateMetadata.Parser, new string[0], null, null, null, null)
            }));
    }

    private static FieldDescriptorProto TimeField(string name, string jsonName, int number) => new()
    {
        Name = name,
        JsonName = jsonName,
        Number = number,
        Label = FieldDescriptorProto.Types.Label.Optional,
        Type = FieldDescriptorProto.Types.Type.Message,
        TypeName = ".google.protobuf.Timestamp"
    };
}
