namespace FenlaLin.Domain.Interfaces;

/// <summary>
/// Id is settable, so implementers must guard it after insert.
/// </summary>
public interface IKey<TKey>
{
    TKey Id { get; set; }
}

/// <summary>
/// Key with a Guid Id.
/// </summary>
public interface IKey : IKey<Guid>
{
}
