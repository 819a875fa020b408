/*
 * Collects FilterColumn entries in insertion order and turns them into a predicate for a Type
 * known only at run time, through the static IFilterBuilder.GetPredicate. The generic subclass
 * reads the same protected list, so columns added through either Add overload feed both predicate
 * paths.
 */
using FenlaLin.Common.Enums;

namespace FenlaLin.Common.Services
{
    public class FilterBuilder : IFilterBuilder
    {
        protected List<FilterColumn> Columns = new();

        public void Add(FilterColumn column)
        {
            Columns.Add(column);
        }

        public void Add(string columnName, string value, string type, RelationalOperator relationalOperator = RelationalOperator.EqualTo, LogicalOperator joiningOperator = LogicalOperator.And)
        {
            var column = new FilterColumn()
            {
                Name = columnName,
                Value = value,
                Type = type,
                JoiningOperator = joiningOperator,
                Operator = relationalOperator
            };
            Columns.Add(column);
        }

        /// <summary>
        /// Returns the Expression&lt;Func&lt;type, bool&gt;&gt; boxed as object, so callers cast it
        /// back to the typed expression.
        /// </summary>
        public object GetPredicate(Type type, bool startPredicateWithTrue = true)
        {
            return IFilterBuilder.GetPredicate(Columns, type, startPredicateWithTrue);
        }
    }
}
