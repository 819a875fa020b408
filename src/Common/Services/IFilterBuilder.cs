/*
 * Defines the filter builder contract and, through static interface members, builds a predicate
 * for a Type known only at run time. It reflects PredicateBuilder.True or False and the internal
 * GetConditionByOperator, closes both over the type, and folds the columns in order. The result is
 * an Expression<Func<type, bool>> returned as object.
 */
using System.Linq.Expressions;
using System.Reflection;
using FenlaLin.Common.Enums;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Common.Services
{
    public interface IFilterBuilder
    {
        protected readonly static Type predType = typeof(PredicateBuilder);
        protected readonly static MethodInfo mPredTrue = predType.GetMethod("True")!;
        protected readonly static MethodInfo mPredFalse = predType.GetMethod("False")!;
        /// <summary>
        /// NonPublic binding is needed because GetConditionByOperator is internal.
        /// </summary>
        protected static readonly MethodInfo mcondition = typeof(FilterBuilderExtensions).GetMethod("GetConditionByOperator", BindingFlags.Static | BindingFlags.NonPublic)!;

        void Add(FilterColumn column);

        void Add(string columnName, string value, string type, RelationalOperator relationalOperator = RelationalOperator.EqualTo, LogicalOperator joiningOperator = LogicalOperator.And);

        object GetPredicate(Type type, bool startPredicateWithTrue = true);

        public static object GetPredicate(ICollection<FilterColumn> filter, Type type, bool startPredicateWithTrue = true)
        {
            // startPredicateWithTrue chooses whether the seed comes from PredicateBuilder.True or
            // PredicateBuilder.False.
            object predicate = (startPredicateWithTrue ? mPredTrue : mPredFalse).MakeGenericMethod(type).Invoke(null, [])!;

            var mcondition_generic = mcondition.MakeGenericMethod(type);

            foreach (var column in filter)
            {
                predicate = mcondition_generic.Invoke(null, [predicate, column])!;
            }
            return predicate;
        }

        public static Expression<Func<T, bool>> GetPredicate<T>(List<FilterColumn> filterColumn, bool startPredicateWithTrue = true)
        {
            // Calls the runtime-type overload with typeof(T) and casts the boxed expression back
            // to its typed form.
            return (Expression<Func<T, bool>>)GetPredicate(filterColumn, typeof(T), startPredicateWithTrue)!;
        }
    }
}
