/*
 * And and Or combinators numbered from 1, each with a Description attribute.
 */
using System.ComponentModel;

namespace FenlaLin.Common.Enums
{
    public enum LogicalOperator
    {
        [Description("And")]
        And = 1,
        [Description("Or")]
        Or = 2
    }
}
