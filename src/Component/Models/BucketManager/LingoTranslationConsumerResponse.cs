/*
 * Message status reply that also carries an integer LingoKey.
 */
namespace FenlaLin.Component.Models.BucketManager
{
    using FenlaLin.Domain.Contracts;

    public class LingoTranslationConsumerResponse : MessageStatus
    {
        public int LingoKey { get; set; }
    }
}
