using Pgvector;

namespace FenlaLin.Domain.Contracts;
/// <summary>
/// An entity that stores its embedding as a pgvector vector.
/// </summary>
public interface IEmbeddable : IEmbeddableBase
{
    Vector? Embedding { get; set; }
}
