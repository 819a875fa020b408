/*
 * Ways of mapping objects; None, which is zero, is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum MappingType
{
    None=0,
    CopyProperties=1,
    UseIMapper=2,
    CopySelectedProperties=3,
    EntityMapper=4,
}
