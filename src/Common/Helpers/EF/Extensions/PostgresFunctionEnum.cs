/*
 * Maps enum members to database function names through FunctionName, so DateDiff carries datediff.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using FenlaLin.Common.Attributes;

namespace FenlaLin.Common.Helpers.EF.Extensions;

public enum PostgresFunctionEnum
{
    [FunctionName("datediff")]
    DateDiff
}
