/*
 * Power-of-two flags on a long, so Catalogue | Stock gives 5 and None is 0.
 */
namespace FenlaLin.Domain.Contracts;
[Flags]
public enum SpecScopeType : long
{
    None = 0L,
    Catalogue = 1L,
    ProductionItem = 2L,
    Stock = 4L,
    Merchandise = 8L
}
