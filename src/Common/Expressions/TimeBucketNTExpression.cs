/*
 * Represents a time_bucket SQL function call whose interval comes from the first two parameters
 * and whose time argument is the third. When the SQL generator visits it, the call is written out
 * as raw fragments. The first two constants are merged into one text literal. Any other visitor
 * gets the base function behaviour.
 */
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Storage;
using Superpower.Parsers;
using FenlaLin.Common.Expressions.Extensions;

namespace FenlaLin.Common.Expressions
{
    public class TimeBucketNTExpression : SqlFunctionExpression
    {
        /// <summary>
        /// Must hold at least three items, the first two being SqlConstantExpressions; fewer items,
        /// or non-constants, throw during generation.
        /// </summary>
        private readonly IReadOnlyCollection<SqlExpression> _params;
        public TimeBucketNTExpression(IReadOnlyCollection<SqlExpression> parameters)
            :
            base(functionName: "time_bucket",
                nullable: true,
                type: typeof(Instant),
                typeMapping: RelationalTypeMapping.NullMapping)
            => this._params = parameters;

        protected override Expression? Accept(ExpressionVisitor visitor)
        {
            if (visitor is QuerySqlGenerator)
            {
                visitor.Visit(new SqlFragmentExpression("time_bucket("));

                // For example, the constants 15 and "Minutes" become the single literal "15
                // minutes".
                string interval = $"{_params.First().GetConstantValue()} {_params.Skip(1).First().GetConstantValue().ToString().ToLower()}";

                visitor.Visit(interval.ToSqlConstantExpression());
                visitor.Visit(new SqlFragmentExpression(","));

                // The third parameter is visited as an ordinary expression, so it can be a column
                // or any other SQL.
                visitor.Visit(_params.Skip(2).First());
                visitor.Visit(new SqlFragmentExpression(")"));
                // Returning here skips base.Accept, so the default function rendering is not
                // written as well.
                return this;
            }
            return base.Accept(visitor);
        }

        /// <inheritdoc />
        protected override void Print([NotNull] ExpressionPrinter expressionPrinter) =>
            Console.WriteLine(expressionPrinter);
    }
}
