/*
 * One filter condition: column name, value as a string with the type name used to convert it,
 * relational operator, and the And/Or joining it to the previous condition; both the SQL and the
 * expression paths read it.
 */
using System.Linq.Expressions;
using FenlaLin.Common.Enums;

namespace FenlaLin.Common.Services
{
    public class FilterColumn
    {
        public FilterColumn()
        {

        }

        public FilterColumn(string name, string value, string type, RelationalOperator relationalOperator = RelationalOperator.EqualTo, LogicalOperator logicalOperator = LogicalOperator.And)
        {
            Name = name;
            Value = value;
            Type = type;
            JoiningOperator = logicalOperator;
            Operator = relationalOperator;
        }

        public string Name { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// When true, the SQL parameter value comes from the payload by Name and Value is ignored.
        /// </summary>
        public bool LoadValueFromPayload { get; set; }

        public object Values { get; set; }

        public string Type { get; set; }

        public string JsonType { get; set; }

        public LogicalOperator JoiningOperator { get; set; } = LogicalOperator.And;

        public RelationalOperator Operator { get; set; } = RelationalOperator.EqualTo;

        public bool IsStartingPredicate { get; set; }
    }
}
