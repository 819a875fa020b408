/*
 * Holds an identifier and an optional Alpha2Code string, with no behaviour of its own.
 */
namespace FenlaLin.Domain.Entities.BucketManager
{
    public class LingoCode
    {
        public Guid Id { get; set; }
        public string? Alpha2Code { get; set; }
    }
}
