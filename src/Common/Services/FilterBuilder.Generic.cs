/*
 * Typed filter builder that starts from PredicateBuilder.True and folds the inherited Columns into
 * one Expression<Func<T, bool>>.
 */
using System.Linq.Expressions;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Common.Services
{
    public class FilterBuilder<T> : FilterBuilder, IFilterBuilder<T>
    {
        public Expression<Func<T, bool>> GetPredicate(bool startPredicateWithTrue = true)
        {
            Expression<Func<T, bool>> predicateResult = PredicateBuilder.True<T>();

            foreach (var column in Columns)
            {
                // Each step wraps the previous predicate, so column order decides how the And/Or
                // joins nest.
                predicateResult = FilterBuilderExtensions.GetConditionByOperator(predicateResult, column);
            }
            return predicateResult;
        }
    }
}
