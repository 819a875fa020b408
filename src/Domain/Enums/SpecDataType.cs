/*
 * Value type of a spec; Decimal is zero, so it is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum SpecDataType
{
    Decimal = 0,
    String = 1,
    Bool = 2,
    DateTime = 3,
}
