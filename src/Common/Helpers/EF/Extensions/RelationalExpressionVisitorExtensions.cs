using System.Linq.Expressions;

namespace FenlaLin.Common.Helpers.EF.Extensions;

public static class RelationalExpressionVisitorExtensions
{
    /// <summary>
    /// Visits a list of expressions using a specified visitor.
    /// </summary>
    /// <typeparam name="T">The type of expressions in the list.</typeparam>
    /// <param name="visitor">The visitor used to examine the expressions.</param>
    /// <param name="expressions">The list of expressions to visit.</param>
    /// <returns>A read-only list of visited expressions.</returns>
    public static IReadOnlyList<T> VisitExpressions<T>(this ExpressionVisitor visitor, IReadOnlyList<T> expressions)
            where T : Expression
    {
        if (visitor == null)
        {
            throw new ArgumentNullException(nameof(visitor));
        }

        if (expressions == null)
        {
            throw new ArgumentNullException(nameof(expressions));
        }

        var newExpressions = new List<T>();
        var changed = false;
        foreach (var expression in expressions)
        {
            // The cast throws if the visitor returns a node that is not T.
            var newExpression = (T)visitor.Visit(expression);
            newExpressions.Add(newExpression);
            // Compares by reference, so a rewritten but equal node still counts as a change.
            changed |= (newExpression != expression);
        }

        if (!changed)
        {
            return expressions;
        }

        return newExpressions.AsReadOnly();
    }
}
