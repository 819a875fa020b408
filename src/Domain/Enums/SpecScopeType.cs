/*
 * Power-of-two values, so scopes can be combined bitwise; None is zero.
 */
namespace FenlaLin.Domain.Enums;

public enum SpecScopeType
{
    None = 0,
    Catalogue = 1, 
    Product = 2,
    Goods = 4,
    Merchandise = 8,
}
