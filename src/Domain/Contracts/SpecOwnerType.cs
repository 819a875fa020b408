/*
 * Plain owner kinds numbered 0 to 3, not flags, unlike SpecScopeType.
 */
namespace FenlaLin.Domain.Contracts;
public enum SpecOwnerType
{
    Catalogue = 0,
    ProductionItem = 1,
    Stock = 2,
    Merchandise = 3
}
