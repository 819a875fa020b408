/*
 * Adds two EF Core SQL expression helpers: one reads the value from a constant expression, and the
 * other wraps a string as a text-typed SQL constant.
 */
using System.Data;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using Microsoft.EntityFrameworkCore.Storage;

namespace FenlaLin.Common.Expressions.Extensions
{
    public static class SqlExpressionExtensions
    {
        public static object GetConstantValue(this SqlExpression expression)
        {
            // Uses a direct cast, so any non-constant expression throws InvalidCastException.
            var constant = (SqlConstantExpression)expression;

            return constant.Value;
        }

        public static SqlConstantExpression ToSqlConstantExpression(this string data)
        {
            return new SqlConstantExpression(Expression.Constant(data), new StringTypeMapping("text", dbType: DbType.String));
        }
    }
}
