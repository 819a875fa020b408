/*
 * Builds a projection lambda x => new T { A = x.A, ... } for a runtime type from property names,
 * returned as an untyped LambdaExpression boxed in object. Names matching no property are skipped,
 * and Expression.New needs a parameterless constructor.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace FenlaLin.Common.Services
{
    public interface ISelectBuilder
    {
        public static object GetSelect(string columns, Type type)
        {
            // Example: "Id,,Name" gives ["Id", "Name"]; a whitespace-only entry trims to "" and is
            // then skipped by the property lookup.
            var cols = columns.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();

            return GetSelect(cols, type);
        }


        public static object GetSelect(ICollection<string> columns, Type type)
        {
            var parameter = Expression.Parameter(type, "x");

            var memberBindings = new List<MemberBinding>();

            foreach (var col in columns)
            {
                // Matching is case-sensitive, so "id" does not bind Id.
                var property = type.GetProperty(col);

                if (property != null)
                {
                    var member = Expression.MakeMemberAccess(parameter, property);

                    var memberBinding = Expression.Bind(property, member);

                    memberBindings.Add(memberBinding);
                }
            }

            return Expression.Lambda(
                Expression.MemberInit(
                    Expression.New(type),
                    memberBindings
                ),
                parameter
            );
        }
    }
}
