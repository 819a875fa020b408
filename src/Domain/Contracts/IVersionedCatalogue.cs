/*
 * A read-only catalogue version: its number, an effective-from time, an optional end time and a
 * current flag.
 */
namespace FenlaLin.Domain.Contracts;
public interface IVersionedCatalogue
{
    Guid  CatalogueId      { get; }
    int   Version          { get; }
    DateTimeOffset       EffectiveFrom  { get; }
    DateTimeOffset?      EffectiveTo    { get; }
    bool  IsCurrent        { get; }
}
