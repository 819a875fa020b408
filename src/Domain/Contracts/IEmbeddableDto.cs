/*
 * Adds the embedding itself, carried as a string, to the embeddable base fields.
 */
namespace FenlaLin.Domain.Contracts;
public interface IEmbeddableDto : IEmbeddableBase
{
    string Embedding { get; set; }
}
