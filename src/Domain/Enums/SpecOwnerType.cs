/*
 * Sequential owner kinds, unlike the bit values of SpecScopeType; Catalogue is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum SpecOwnerType
{
    Catalogue = 0,
    Product = 1,
    Goods = 2,
    Merchandise = 3,
}
