namespace FenlaLin.Domain.Interfaces;

/// <summary>
/// Id is settable, so implementers must guard it after insert.
/// </summary>
public interface IKey<TKey>
{
    TKey Id { get; set; }
}
