/*
 * Search comparisons numbered from None at 0, including negated forms such as NotContains and
 * NotIn.
 */
namespace FenlaLin.Common.Extensions
{
    public enum SearchMethod
    {
        None,
        Equal,
        NotEqual,
        LessThan,
        LessThanEqual,
        GreaterThan,
        GreaterThanEqual,
        Contains,
        NotContains,
        StartsWith,
        In,
        NotIn,
        EndsWith
    }
}
