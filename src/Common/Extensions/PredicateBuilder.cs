/*
 * Builds LINQ expression-tree predicates and projections at run time from property names, dotted
 * member paths, selector lambdas and plain values. Comparison builders such as Equal, Contains, In
 * and GreaterOrLessThan each return a lambda holding a single comparison over the incoming
 * predicate's own parameter. The And/Or wrappers then join that comparison's body to the
 * predicate's body under the same parameter, so a chain seeded with True<T>() or False<T>() keeps
 * one parameter throughout. Private helpers convert the supplied value to the member's type first,
 * including nullable members and enums, because Expression comparison factories need both operands
 * to have the same type. Alongside these are member-init projections into result or list-item
 * types, dotted-path and '+'-concatenation resolvers, a reflection-based In dispatcher, key-based
 * DistinctBy and IntersectBy, and CreateWhereClause, which rewrites a predicate's printed text
 * into a SQL-like condition string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Reflection;
using FenlaLin.Common.Enums;

namespace FenlaLin.Common.Extensions
{
    /// <summary>
    /// Apart from one cached MethodInfo field, the class keeps no state; every builder takes its
    /// lambda parameter from the predicate it is given, via Parameters.Single() or First(). A
    /// builder therefore fails with InvalidOperationException from Single() if the incoming lambda
    /// does not have exactly one parameter, which cannot happen for the Func&lt;T, bool&gt; trees
    /// built here.
    /// </summary>
    public static class PredicateBuilder
    {
        static void test()
        {
        }

        /// <summary>
        /// Operators not listed throw NotImplementedException.
        /// </summary>
        public static Expression<Func<T, bool>> StartPredicate<T>(string property, object value, RelationalOperator opertor)
        {
            // Maps the operator onto the matching starter. Equality and the inclusive comparisons
            // have dedicated Start* builders, while the strict comparisons reuse
            // GreaterOrLessThan. For example, ("Age", 18, GreaterThanEqualTo) produces x => x.Age
            // >= 18, with 18 converted to Age's type when the types differ.
            switch (opertor)
            {
                case RelationalOperator.EqualTo:
                    return StartEqual<T>(property, value);
                case RelationalOperator.NotEqualTo:
                    return StartNotEqual<T>(property, value);
                case RelationalOperator.GreaterThan:
                    // True<T>() serves only to supply a fresh parameter. The string overload of
                    // GreaterOrLessThan returns the bare comparison and does not AND it with true,
                    // so ("Age", 18, GreaterThan) yields x => x.Age > 18.
                    return True<T>().GreaterOrLessThan<T>(property, value, isGreaterThan: true);
                case RelationalOperator.GreaterThanEqualTo:
                    return StartGreaterThanOrEqual<T>(property, value);
                case RelationalOperator.LessThan:
                    return True<T>().GreaterOrLessThan<T>(property, value, isGreaterThan: false);
                case RelationalOperator.LessThanEqualTo:
                    return StartLessThanOrEqual<T>(property, value);
            }
            // Any operator value not matched by a case above reaches this throw, including an
            // integer cast to RelationalOperator that matches no member.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Converts a predicate over object into a predicate over T.
        /// </summary>
        public static Expression<Func<T, bool>> ConvertPredicate<T>(this Expression<Func<object, bool>> predicate)
        {
            // Passing Expression.Parameter as a method group uses its Parameter(Type) overload,
            // which produces one unnamed parameter of type T.
            ParameterExpression[] parameters = new[] { typeof(T) }
                .Select(Expression.Parameter)
                .ToArray();
            // The T parameter is converted to object so that it fits the Func<object, bool>
            // signature of the wrapped predicate. For value types this conversion is a boxing
            // conversion.
            UnaryExpression[] args = parameters
                .Select(x => Expression.Convert(x, typeof(object)))
                .ToArray();
            // The original predicate is not rewritten but invoked. For example, o => o != null
            // becomes t => Invoke(o => o != null, (object)t), and the result keeps the original
            // lambda as a nested InvocationExpression.
            return (Expression<Func<T, bool>>)Expression.Lambda(
                Expression.Invoke(predicate, args), parameters);
        }

        /// <summary>
        /// Visits only the lambda's body, giving the ParameterReplacer the lambda's own first
        /// parameter as Source and the supplied parameter as Target. Or and And call this on their
        /// second lambda with the first lambda's parameter before placing both bodies under that
        /// single parameter.
        /// </summary>
        public static Expression ReplaceParameter<T>(this Expression<Func<T, bool>> expression, ParameterExpression target)
        {
            return new ParameterReplacer
            {
                Source = expression.Parameters[0],
                Target = target
            }.Visit(expression.Body);
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            // The combined lambda is declared over the first predicate's parameter, so that
            // parameter is the one the second body is handed over to.
            ParameterExpression parameter = first.Parameters[0];
            Expression otherBody = second.ReplaceParameter<T>(parameter);

            // Expression.Or on two bool operands is the non-short-circuiting logical OR: both
            // sides are evaluated, and the node prints as "Or" rather than "OrElse".
            return Expression.Lambda<Func<T, bool>>(Expression.Or(first.Body, otherBody), parameter);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            // Mirrors Or: the second lambda's body is passed through ReplaceParameter with the
            // first lambda's parameter, and the two bodies are joined under that parameter.
            ParameterExpression parameter = first.Parameters[0];
            Expression otherBody = second.ReplaceParameter<T>(parameter);

            // Expression.And on bool operands is the non-short-circuiting logical AND; it prints
            // as "And", not "AndAlso".
            return Expression.Lambda<Func<T, bool>>(Expression.And(first.Body, otherBody), parameter);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> predicate, string property, object value, RelationalOperator @operator)
        {
            // Each case appends one comparison to the predicate with AND. For instance,
            // p.And("Total", 100, GreaterThanEqualTo) becomes x => p.Body And (x.Total >= 100).
            switch (@operator)
            {
                case RelationalOperator.EqualTo:
                    return predicate.AndEqual<T>(property, value);
                case RelationalOperator.NotEqualTo:
                    return predicate.AndNotEqual<T>(property, value);
                case RelationalOperator.GreaterThan:
                    return predicate.AndGreaterThan<T>(property, value);
                case RelationalOperator.GreaterThanEqualTo:
                    return predicate.AndGreaterThanOrEqual<T>(property, value);
                case RelationalOperator.LessThan:
                    // The strict less-than case is assembled inline. It builds the bare comparison
                    // with GreaterOrLessThan(isGreaterThan: false) and ANDs that body with the
                    // predicate's body under the predicate's single parameter.
                    return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThan(property, value, isGreaterThan: false).Body), predicate.Parameters.Single());
                case RelationalOperator.LessThanEqualTo:
                    return predicate.AndLessThanOrEqual<T>(property, value);
            }
            // Any value not matched by a case above reaches this throw.
            throw new NotImplementedException();
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> predicate, string property, object value, RelationalOperator @operator)
        {
            // Counterpart of the AND dispatcher. Each case ORs one comparison onto the predicate,
            // so a chain meant to widen a result set is normally seeded with False<T>().
            switch (@operator)
            {
                case RelationalOperator.EqualTo:
                    return predicate.OrEqual<T>(property, value);
                case RelationalOperator.NotEqualTo:
                    return predicate.OrNotEqual<T>(property, value);
                case RelationalOperator.GreaterThan:
                    // Strict greater-than is assembled inline, joining the bare comparison from
                    // GreaterOrLessThan to the existing body with Expression.Or.
                    return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThan(property, value, isGreaterThan: true).Body), predicate.Parameters.Single());
                case RelationalOperator.GreaterThanEqualTo:
                    return predicate.OrGreaterThanOrEqual<T>(property, value);
                case RelationalOperator.LessThan:
                    return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThan(property, value, isGreaterThan: false).Body), predicate.Parameters.Single());
                case RelationalOperator.LessThanEqualTo:
                    return predicate.OrLessThanOrEqual<T>(property, value);
            }

            // Any value not matched by a case above reaches this throw.
            throw new NotImplementedException();
        }

        /// <summary>
        /// The ParameterReplacer is given the parameter as both Source and _newParam and the other
        /// expression as Target, and it visits Target. GreaterOrLessThan, GreaterOrLessThanOrEqual
        /// and EqualOrNotEqual&lt;T, TProperty&gt; call this as x.ReplaceParameter(selector.Body)
        /// with the predicate's parameter x.
        /// </summary>
        public static Expression ReplaceParameter(this ParameterExpression source, Expression target)
        {

            return new ParameterReplacer
            {
                Source = source,
                Target = target,
                _newParam = source
            }.Visit(target);
        }

        /// <summary>
        /// Visits the given expression with a replacer whose Source is the supplied parameter and
        /// whose Target is the supplied expression.
        /// </summary>
        public static Expression ReplaceParameter(this Expression expression, ParameterExpression source, Expression target)
        {
            return new ParameterReplacer
            {
                Source = source,
                Target = target
            }.Visit(expression);
        }

        /// <summary>
        /// Here the expression being visited is itself the Source, and Target is what the replacer
        /// is given to put in its place.
        /// </summary>
        public static Expression ReplaceParameter(this Expression source, Expression target)
        {
            return new ParameterReplacer
            {
                Source = source,
                Target = target
            }.Visit(source);
        }

        /// <summary>
        /// Returns its argument unchanged. Its use is that a lambda literal such as
        /// Create&lt;Order&gt;(o =&gt; o.Total &gt; 0) is compiled by C# into an
        /// Expression&lt;Func&lt;Order, bool&gt;&gt;, which can then be chained with the builders
        /// here.
        /// </summary>
        public static Expression<Func<T, bool>> Create<T>(Expression<Func<T, bool>> predicate)
        {
            return predicate;
        }

        /// <summary>
        /// Seeds for chains. Because true AND c equals c, and false OR c equals c, start AND chains
        /// from True&lt;T&gt;() and OR chains from False&lt;T&gt;(); the seed's parameter becomes
        /// the parameter of every later comparison.
        /// </summary>
        public static Expression<Func<T, bool>> True<T>() { return f => true; }

        /// <summary>
        /// The seed for OR chains: false OR c equals c, so the first ORed comparison alone decides
        /// the result.
        /// </summary>
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        /// <summary>
        /// The body is just the constant, so propertyValue must be a bool: Start&lt;T&gt;(true)
        /// behaves like True&lt;T&gt;(). For any other type, including null (which GetConstant
        /// types as object), Expression.Lambda&lt;Func&lt;T, bool&gt;&gt; throws because the body
        /// is not of type bool.
        /// </summary>
        public static Expression<Func<T, bool>> Start<T>(object propertyValue)
        {
            var x = Expression.Parameter(typeof(T));
            return Expression.Lambda<Func<T, bool>>(x.GetConstant(propertyValue), x);
        }

        /// <summary>
        /// Builds from a fresh unnamed parameter. The name may be a dotted path resolved by
        /// GetDeepProperty, so ("Customer.Name", "Ann") gives x =&gt; x.Customer.Name == "Ann".
        /// </summary>
        public static Expression<Func<T, bool>> StartEqual<T>(string propertyName, object propertyValue)
        {
            var x = Expression.Parameter(typeof(T));
            // Expression.Constant(value) takes the value's runtime type, or object when the value
            // is null. EqualOrNotEqual then reconciles that type with the member's type.
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(x.GetDeepProperty(propertyName), expressionRight, true), x);
        }
        public static Expression<Func<T, bool>> StartEqual<T>(Expression<Func<T, object>> property, object propertyValue)
        {
            // The parameter comes from the selector itself, because the member access in the
            // selector's body is bound to it. EqualOrNotEqual unwraps the selector through
            // GetMemberExpression, so x => (object)x.Age becomes x.Age before the comparison is
            // built.
            var x = property.Parameters.FirstOrDefault();
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(property, expressionRight, true), x);
        }

        public static Expression<Func<T, bool>> StartNotEqual<T>(string propertyName, object propertyValue)
        {
            // Same construction as StartEqual with isEqual set to false. For example, ("Status",
            // "Closed") on an enum member parses "Closed" into the enum and produces x => x.Status
            // != Closed.
            var x = Expression.Parameter(typeof(T));
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(x.GetDeepProperty(propertyName), expressionRight, false), x);            
        }

        public static Expression<Func<T, bool>> StartNotEqual<T>(Expression<Func<T, object>> property, object propertyValue)
        {
            // Selector form of StartNotEqual; the selector's own parameter is reused for the same
            // reason as in StartEqual.
            var x = property.Parameters.FirstOrDefault();
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(property, expressionRight, false), x);
        }

        public static Expression<Func<T, bool>> StartGreaterThanOrEqual<T>(string propertyName, object propertyValue)
        {
            // The value is converted by GreaterThanEqualTo when its type differs from the
            // member's. For example, ("Total", 100) on a decimal Total goes through
            // Convert.ChangeType(100, decimal) to 100m and gives x => x.Total >= 100.
            var x = Expression.Parameter(typeof(T));
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(GreaterThanEqualTo(x.GetDeepProperty(propertyName), expressionRight), x);
        }

        public static Expression<Func<T, bool>> StartGreaterThanOrEqual<T>(Expression<Func<T, object>> propertyName, object propertyValue)
        {
            var x = propertyName.Parameters.FirstOrDefault();
            // GetMemberExpression strips the lambda and any boxing Convert, so x =>
            // (object)x.Total yields the x.Total member access, still bound to the selector's
            // parameter taken above.
            var expressionLeft = propertyName.GetMemberExpression();
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(GreaterThanEqualTo(expressionLeft, expressionRight), x);
        }

        public static Expression<Func<T, bool>> StartLessThanOrEqual<T>(string propertyName, object propertyValue)
        {
            // Mirror of StartGreaterThanOrEqual that builds <= through the LessThanEqualTo helper.
            var x = Expression.Parameter(typeof(T));
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(LessThanEqualTo(x.GetDeepProperty(propertyName), expressionRight), x);
        }

        public static Expression<Func<T, bool>> StartLessThanOrEqual<T>(Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: the selector's parameter and its unwrapped member access form the
            // left side of the <= comparison.
            var x = propertyName.Parameters.FirstOrDefault();
            var expressionLeft = propertyName.GetMemberExpression();
            var expressionRight = Expression.Constant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(LessThanEqualTo(expressionLeft, expressionRight), x);
        }

        /// <summary>
        /// Builds a call to Enumerable.Any with a predicate on a collection member of the
        /// predicate's parameter. For example, AndAny&lt;Order, Line&gt;("Lines", l =&gt; l.Qty
        /// &gt; 5) produces Enumerable.Any(x.Lines, l =&gt; l.Qty &gt; 5). The member is resolved
        /// with PropertyOrField, so dotted paths are not accepted here.
        /// </summary>
        private static Expression Any<T, TSource>(this Expression<Func<T, bool>> predicate, string propertyName, Expression<Func<TSource, bool>> predAny)
        {
            var mbProps = Expression.PropertyOrField(predicate.Parameters.First(), propertyName);

            // Picks the two-parameter overload, Any(source, predicate), by matching on the name
            // and the parameter count.
            MethodInfo mi = typeof(System.Linq.Enumerable)
            .GetMethods()
                .Where(f => f.Name == "Any" && f.GetParameters().Count() == 2)
            .FirstOrDefault();
            // The method is closed over TSource, so the member named by propertyName must be
            // assignable to IEnumerable<TSource>; otherwise Expression.Call throws
            // ArgumentException.
            mi = mi.MakeGenericMethod(typeof(TSource));

            return Expression.Call(mi, mbProps, predAny);
        }

        public static Expression<Func<T, bool>> AndAny<T, TSource>(this Expression<Func<T, bool>> predicate, string propertyName, Expression<Func<TSource, bool>> predAny)
        {
            // The Any call is joined to the existing body with Expression.And under the
            // predicate's first parameter.
            Expression bodyAndAny = Any<T, TSource>(predicate, propertyName, predAny);

            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, bodyAndAny), predicate.Parameters.First());
        }

        public static Expression<Func<T, bool>> OrAny<T, TSource>(this Expression<Func<T, bool>> predicate, string propertyName, Expression<Func<TSource, bool>> predAny)
        {
            // Same as AndAny, but joins the Any call to the existing body with Expression.Or.
            Expression bodyOrAny = Any<T, TSource>(predicate, propertyName, predAny);

            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, bodyOrAny), predicate.Parameters.First());
        }

        /// <summary>
        /// Produces property &lt;= value, converting the value to the member's type when the two
        /// types differ. Expression.LessThanOrEqual needs both operands to have the same type, so a
        /// decimal member compared with an int constant would otherwise throw
        /// InvalidOperationException.
        /// </summary>
        private static BinaryExpression LessThanEqualTo(Expression property, ConstantExpression propertyValue)
        {
            
            BinaryExpression binaryExpression = null;

            // Conversion is skipped when the types already match, and also when the value is null,
            // in which case the object-typed null constant is used as given.
            if (property.Type != propertyValue.Type && propertyValue.Value!=null) //if types different
            {
                // This branch handles Nullable<> members. For example, an int? Age with the value
                // "30" goes through Convert.ChangeType("30", int) to 30 and then becomes a
                // constant typed int?, giving Age <= 30 with both sides int?. A generic member
                // type that is not Nullable<> has a null underlying type, and Convert.ChangeType
                // then throws ArgumentNullException.
                if (property.Type.IsGenericType)
                {
                    var changedType = Convert.ChangeType(propertyValue.Value, Nullable.GetUnderlyingType(property.Type));
                    var funcType = typeof(Func<>).MakeGenericType(property.Type);

                    var variableExpr = Expression.Variable(property.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, property.Type)));
                    // The block assigns the converted value to a variable of the nullable type and
                    // returns it; compiling and invoking that block returns the value as stored in
                    // that variable, boxed again as an object.
                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();
                    // Typing the constant explicitly as the nullable type makes both operands the
                    // same type, so the lifted <= operator applies.
                    binaryExpression = Expression.LessThanOrEqual(property, Expression.Constant(tmp, property.Type));
                }
                else
                {
                    // For a non-generic member, the value is converted directly to the member's
                    // type, for example "5" to 5 for an int member. A value that does not
                    // implement IConvertible, or a string that cannot be parsed, makes
                    // Convert.ChangeType throw.
                    var changedType = Convert.ChangeType(propertyValue.Value, property.Type);
                    binaryExpression = Expression.LessThanOrEqual(property, Expression.Constant(changedType));
                }
            }
            else
            {
                binaryExpression = Expression.LessThanOrEqual(property, propertyValue);
            }            

            return binaryExpression;
        }

        /// <summary>
        /// Selector form of &lt;=; it delegates to GreaterOrLessThanOrEqual with isGreaterThan
        /// false. The result is the bare comparison over the predicate's parameter and is not
        /// joined to predicate.Body.
        /// </summary>
        public static Expression<Func<T, bool>> LessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> property, object propertyValue)
        {
            return predicate.GreaterOrLessThanOrEqual(property, propertyValue, false);
        }

        /// <summary>
        /// Mirror of LessThanEqualTo for &gt;=, with the same three paths: types already equal or
        /// value null, Nullable&lt;&gt; member, and any other member type.
        /// </summary>
        private static BinaryExpression GreaterThanEqualTo(Expression property, ConstantExpression propertyValue)
        {
            BinaryExpression binaryExpression = null;

            if (property.Type != propertyValue.Type && propertyValue.Value != null)
            {
                // Same nullable route as in LessThanEqualTo. For example, a DateTime? member with
                // a DateTime value: the types differ, GetUnderlyingType gives DateTime, and the
                // constant is re-typed as DateTime?.
                if (property.Type.IsGenericType)
                {
                    var changedType = Convert.ChangeType(propertyValue.Value, Nullable.GetUnderlyingType(property.Type));
                    var funcType = typeof(Func<>).MakeGenericType(property.Type);

                    var variableExpr = Expression.Variable(property.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, property.Type)));
                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();
                    
                    binaryExpression = Expression.GreaterThanOrEqual(property, Expression.Constant(tmp, property.Type));
                }
                else
                {
                    // A non-generic member gets a constant of the member's own type. For example,
                    // long 7 becomes int 7 for an int member, provided the value fits; otherwise
                    // Convert.ChangeType throws OverflowException.
                    var changedType = Convert.ChangeType(propertyValue.Value, property.Type);
                    binaryExpression = Expression.GreaterThanOrEqual(property, Expression.Constant(changedType));
                }                     
            }
            else                
            {
                binaryExpression = Expression.GreaterThanOrEqual(property, propertyValue);
            }

            return binaryExpression;
        }

        /// <summary>
        /// The predicate supplies only its parameter. The member comes from the selector and the
        /// result is the bare strict comparison, which the callers join with And or Or.
        /// </summary>
        private static Expression<Func<T, bool>> GreaterOrLessThan<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> property, object propertyValue, bool isGreaterThan)
        {

            // Single() requires the predicate to have exactly one parameter, and the returned
            // lambda is declared over that same parameter.
            ParameterExpression x = predicate.Parameters.Single();

            Expression body = x.ReplaceParameter(property.Body);
            // Unwraps the boxing Convert that a Func<T, object> selector puts around value-type
            // members, so the comparison sees the member's real type, such as int rather than
            // object.
            body = body.GetMemberExpression();            
                                       
            ConstantExpression constValue = Expression.Constant(propertyValue);
                        
            BinaryExpression resultBody = null;

            // Unlike the LessThanEqualTo and GreaterThanEqualTo helpers, there is no null check
            // here. A null value gives an object-typed constant and so takes the conversion path,
            // where Convert.ChangeType(null, ...) throws InvalidCastException for a value-type
            // target.
            if (body.Type != constValue.Type)                
            {                
                // Nullable member: the value is converted to the underlying type, then re-typed as
                // the nullable type through the compiled block. For example, 5 for a decimal?
                // member becomes 5m typed as decimal?.
                if (body.Type.IsGenericType)
                {
                    var changedType = Convert.ChangeType(propertyValue, Nullable.GetUnderlyingType(body.Type));
                    var funcType = typeof(Func<>).MakeGenericType(body.Type);

                    
                    var variableExpr = Expression.Variable(body.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, body.Type)));

                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();

                    // isGreaterThan selects between > and <; both operands now have the member's
                    // nullable type.
                    resultBody = isGreaterThan ? Expression.GreaterThan(body, Expression.Constant(tmp, body.Type)) : Expression.LessThan(body, Expression.Constant(tmp, body.Type));
                }
                else
                {
                    var changedType = Convert.ChangeType(propertyValue, body.Type);
                    // Non-generic member: the value is converted to the member's type before the
                    // strict comparison. For example, "3" becomes 3 for an int member, giving body
                    // > 3 or body < 3.
                    resultBody = isGreaterThan ? Expression.GreaterThan(body, Expression.Constant(changedType)) : Expression.LessThan(body, Expression.Constant(changedType));
                }
            }
            else 
            {                               
                // Types already match, so the original constant is compared as it is.
                resultBody = isGreaterThan ? Expression.GreaterThan(body, constValue) : Expression.LessThan(body, constValue);
            }
          
            return Expression.Lambda<Func<T, bool>>(resultBody, x);
        }

       
        /// <summary>
        /// String overload used by StartPredicate and by the And/Or operator dispatchers. The
        /// predicate again supplies only its parameter, and the result is the bare strict
        /// comparison.
        /// </summary>
        public static Expression<Func<T, bool>> GreaterOrLessThan<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue, bool isGreaterThan)
        {
            ParameterExpression x = predicate.Parameters.Single();
            MemberExpression gProperty = null;            
            // A dotted name is walked one segment at a time with PropertyOrField. For example,
            // "Customer.Age" resolves to x.Customer, then x.Customer.Age. Unlike
            // GetDeepProperty(ParameterExpression), there is no fallback lookup when a segment
            // throws.
            if (propertyName.IndexOf('.') != -1) 
            {
                gProperty = (MemberExpression)propertyName.Split('.').Aggregate((Expression)x, Expression.PropertyOrField);
            }
            else 
            {
                gProperty = Expression.PropertyOrField(x, propertyName);
            }
            
            // A null value produces an object-typed constant, which differs from the member's type
            // and therefore goes through conversion below.
            ConstantExpression constValue = Expression.Constant(propertyValue);

            BinaryExpression resultBody = null;

            if (gProperty.Type != constValue.Type)
            {
                if (gProperty.Type.IsGenericType)
                {
                    // Nullable member: the value is converted to the underlying type before the
                    // constant is re-typed as the nullable member type.
                    var changedType = Convert.ChangeType(propertyValue, Nullable.GetUnderlyingType(gProperty.Type));
                    var funcType = typeof(Func<>).MakeGenericType(gProperty.Type);


                    var variableExpr = Expression.Variable(gProperty.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, gProperty.Type)));

                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();

                    resultBody = isGreaterThan ? Expression.GreaterThan(gProperty, Expression.Constant(tmp, gProperty.Type)) : Expression.LessThan(gProperty, Expression.Constant(tmp, gProperty.Type));
                }
                else
                {
                    // Non-generic member: a plain Convert.ChangeType to the member type. For an
                    // enum member this throws InvalidCastException, because only EqualOrNotEqual
                    // parses enums.
                    var changedType = Convert.ChangeType(propertyValue, gProperty.Type);
                    resultBody = isGreaterThan ? Expression.GreaterThan(gProperty, Expression.Constant(changedType)) : Expression.LessThan(gProperty, Expression.Constant(changedType));
                }
            }
            else
            {
                // The types already match, so no conversion is needed.
                resultBody = isGreaterThan ? Expression.GreaterThan(gProperty, constValue) : Expression.LessThan(gProperty, constValue);
            }

            return Expression.Lambda<Func<T, bool>>(resultBody, x);
        }

        /// <summary>
        /// Inclusive counterpart of the selector-based GreaterOrLessThan. It is used by
        /// LessThanOrEqual and by the selector overloads of the And/Or GreaterThanOrEqual and
        /// LessThanOrEqual wrappers.
        /// </summary>
        private static Expression<Func<T, bool>> GreaterOrLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> property, object propertyValue, bool isGreaterThan)
        {
            ParameterExpression x = predicate.Parameters.Single();

            Expression body = x.ReplaceParameter(property.Body);
            // The boxing Convert around the selected member is removed so the inclusive comparison
            // works on the member's actual type.
            body = body.GetMemberExpression();

            ConstantExpression constValue = Expression.Constant(propertyValue);

            BinaryExpression resultBody = null;

            // As in GreaterOrLessThan, a null value is not special-cased and goes into the
            // conversion branches.
            if (body.Type != constValue.Type)                
            {                
                if (body.Type.IsGenericType)
                {
                    var changedType = Convert.ChangeType(propertyValue, Nullable.GetUnderlyingType(body.Type));
                    var funcType = typeof(Func<>).MakeGenericType(body.Type);


                    var variableExpr = Expression.Variable(body.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, body.Type)));

                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();

                    // isGreaterThan picks >= or <=. For example, an int? Qty with the value 10 and
                    // isGreaterThan false gives Qty <= 10, with the constant typed int?.
                    resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(body, Expression.Constant(tmp, body.Type)) : Expression.LessThanOrEqual(body, Expression.Constant(tmp, body.Type));
                }
                else
                {
                    var changedType = Convert.ChangeType(propertyValue, body.Type);
                    // Plain member types get a constant converted straight to their type before
                    // the inclusive comparison.
                    resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(body, Expression.Constant(changedType)) : Expression.LessThanOrEqual(body, Expression.Constant(changedType));                    
                }
            }
            else 
            {                
                // No conversion is needed when the constant already has the member's type.
                resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(body, constValue) : Expression.LessThanOrEqual(body, constValue);
            }

            return Expression.Lambda<Func<T, bool>>(resultBody, x);
        }

        /// <summary>
        /// String overload behind the And/Or GreaterThanOrEqual and LessThanOrEqual wrappers. For
        /// example, ("Price", "9.5", isGreaterThan: true) on a double Price gives x =&gt; x.Price
        /// &gt;= 9.5, where the parse follows the current culture through Convert.ChangeType.
        /// </summary>
        public static Expression<Func<T, bool>> GreaterOrLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue, bool isGreaterThan)
        {

            ParameterExpression x = predicate.Parameters.Single();
            MemberExpression gProperty = null;
            // Dotted names are walked segment by segment with PropertyOrField; a single name is a
            // direct member lookup.
            if (propertyName.IndexOf('.') != -1)
            {
                gProperty = (MemberExpression)propertyName.Split('.').Aggregate((Expression)x, Expression.PropertyOrField);
            }
            else
            {
                gProperty = Expression.PropertyOrField(x, propertyName);
            }
            
            ConstantExpression constValue = Expression.Constant(propertyValue);

            BinaryExpression resultBody = null;

            // A null value or a value of another type takes the conversion route; only an exact
            // type match uses the constant as it is.
            if (gProperty.Type != constValue.Type)
            {
                if (gProperty.Type.IsGenericType)
                {
                    // Nullable member: the value is converted to the underlying type and then
                    // re-typed as the nullable member type.
                    var changedType = Convert.ChangeType(propertyValue, Nullable.GetUnderlyingType(gProperty.Type));
                    var funcType = typeof(Func<>).MakeGenericType(gProperty.Type);


                    var variableExpr = Expression.Variable(gProperty.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, gProperty.Type)));

                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();

                    resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(gProperty, Expression.Constant(tmp, gProperty.Type)) : Expression.LessThanOrEqual(gProperty, Expression.Constant(tmp, gProperty.Type));
                }
                else
                {
                    
                    // Non-generic member: a direct Convert.ChangeType to the member type.
                    var changedType = Convert.ChangeType(propertyValue, gProperty.Type);
                    resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(gProperty, Expression.Constant(changedType)) : Expression.LessThanOrEqual(gProperty, Expression.Constant(changedType));
                }
            }
            else
            {
                // The constant already has the member's type.
                resultBody = isGreaterThan ? Expression.GreaterThanOrEqual(gProperty, constValue) : Expression.LessThanOrEqual(gProperty, constValue);
            }

            return Expression.Lambda<Func<T, bool>>(resultBody, x);
        }

        /// <summary>
        /// Shared by every equality builder. It first reduces the left side to a MemberExpression,
        /// so a whole selector lambda or a boxed member can be passed in. Any other shape, such as
        /// a method call, makes GetMemberExpression throw NotImplementedException.
        /// </summary>
        private static BinaryExpression EqualOrNotEqual(Expression property, ConstantExpression propertyValue, bool isEqual)
        {
            BinaryExpression binaryExpression = null;
            property = property.GetMemberExpression();

            // Conversion is skipped when the types match or the value is null; a null constant is
            // then compared as it is.
            if (property.Type != propertyValue.Type && propertyValue.Value!=null)                
            {
                // A Nullable<> member gets the converted value re-typed as the nullable type. For
                // example, the string "1" against an int? member becomes 1 typed int?, giving
                // member == 1.
                if (property.Type.IsGenericType)
                {
                    var changedType = Convert.ChangeType(propertyValue.Value, Nullable.GetUnderlyingType(property.Type));
                    var funcType = typeof(Func<>).MakeGenericType(property.Type);

                    var variableExpr = Expression.Variable(property.Type, "tmp");
                    var block = Expression.Block(new[] { variableExpr }, Expression.Assign(variableExpr, Expression.Constant(changedType, property.Type)));
                    var tmp = Expression.Lambda(funcType, block).Compile().DynamicInvoke();
                    binaryExpression = isEqual ? Expression.Equal(property, Expression.Constant(tmp, property.Type)) : Expression.NotEqual(property, Expression.Constant(tmp, property.Type));
                }
                else 
                {
                    object changedType=null;
                    // Enums are parsed from the value's text, because Convert.ChangeType cannot
                    // target an enum type. Both 2 (as "2") and "Active" resolve, the first to the
                    // member whose value is 2; an unknown name makes Enum.Parse throw
                    // ArgumentException.
                    if (property.Type.IsEnum)
                    {
                        changedType = Enum.Parse(property.Type, propertyValue.Value.ToString());                        
                    }
                    else 
                    {
                        // Other member types are converted with Convert.ChangeType, for example
                        // "42" to 42 for an int member.
                        changedType = Convert.ChangeType(propertyValue.Value, property.Type);
                    }                        
                    
                    // Expression.Constant(changedType) takes the converted value's runtime type,
                    // which now matches the member's type.
                    binaryExpression = isEqual ? Expression.Equal(property, Expression.Constant(changedType)) : Expression.NotEqual(property, Expression.Constant(changedType));
                }
            }
            else 
            {             
                // isEqual selects between == and != for the unconverted case.
                binaryExpression = isEqual ? Expression.Equal(property, propertyValue) : Expression.NotEqual(property, propertyValue);
            }

            return binaryExpression;
        }

        /// <summary>
        /// Returns only the equality comparison, declared over the predicate's parameter; AndEqual
        /// and OrEqual join it to the existing body. The name may be a dotted path.
        /// </summary>
        public static Expression<Func<T, bool>> Equal<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            ParameterExpression x = predicate.Parameters.Single();

            Expression left = x.GetDeepProperty(propertyName);
            // GetConstant types a null value as object and any other value by its runtime type;
            // EqualOrNotEqual reconciles that type with the member's type.
            ConstantExpression right = x.GetConstant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(left, right, true), x);
        }

        /// <summary>
        /// The selector may return any TProperty. Its body is passed through ReplaceParameter with
        /// the predicate's parameter, and the resulting lambda is declared over that parameter.
        /// </summary>
        public static Expression<Func<T, bool>> EqualOrNotEqual<T, TProperty>(this Expression<Func<T, bool>> predicate, Expression<Func<T, TProperty>> property, object propertyValue, bool isEqual)
        {
            ParameterExpression xParam = predicate.Parameters.Single();           
            Expression body = property.Body;
            body = xParam.ReplaceParameter(body);
            // The constant is built from the raw value; conversion to the member's type happens
            // inside the private EqualOrNotEqual.
            ConstantExpression constValue = xParam.GetConstant(propertyValue);

            return Expression.Lambda<Func<T, bool>>(EqualOrNotEqual(body, constValue, isEqual), xParam);
        }

        /// <summary>
        /// Builds member == value for one top-level property named by the filter;
        /// Expression.Property does not accept dotted paths. The value is not converted now but
        /// through a conversion node whose method is the member type's static Parse(string).
        /// </summary>
        public static Expression<Func<T, bool>> Equal<T>(this Expression<Func<T, bool>> predicate, FilterParameter filter)
        {
            var x = predicate.Parameters.Single();
            var member = Expression.Property(x, filter.PropertyName);
            // For nullable members, Parse(string) is looked up on the underlying type.
            if (member.Type.IsGenericType && member.Type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                // For a Nullable<> member, Parse is looked up on the underlying type. For example,
                // an int? member uses int.Parse.
                var method = Nullable.GetUnderlyingType(member.Type).GetMethod("Parse", new Type[] { typeof(string) });
                return Expression.Lambda<Func<T, bool>>(
                    Expression.Equal(
                        member,
                        Expression.Convert(Expression.Constant(filter.PropertyValue), member.Type, method)
                    ),
                        x
                    );
            }
            else
            {
                // For a non-nullable member, Parse comes from the member type itself; for
                // instance, "42" with an int member becomes the conversion node that calls
                // int.Parse. When the type has no Parse(string), GetMethod returns null and
                // Expression.Convert falls back to an ordinary conversion.
                return Expression.Lambda<Func<T, bool>>(
                    Expression.Equal(
                        member,
                        Expression.Convert(Expression.Constant(filter.PropertyValue), member.Type, member.Type.GetMethod("Parse", new Type[] { typeof(string) }))
                    ),
                    x
                );
            }
        }

        /// <summary>
        /// The member must be a string: the constant is typed to the member's type, and the method
        /// is string.Contains(string). For example, ("Name", "nn") gives x =&gt;
        /// x.Name.Contains("nn"). A non-string value makes Expression.Constant throw
        /// ArgumentException.
        /// </summary>
        public static Expression<Func<T, bool>> Contains<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            ParameterExpression x = predicate.Parameters.Single();
            Expression left = x.GetDeepProperty(propertyName);
            ConstantExpression right = Expression.Constant(propertyValue, left.Type);

            // Contains is bound to the string overload by its exact signature, so a member of
            // another type fails in Expression.Call.
            MethodInfo method = typeof(string).GetMethod("Contains", new Type[] { typeof(string) });
            var body = Expression.Call(left, method, right);

            return Expression.Lambda<Func<T, bool>>(body, x);
        }

        /// <summary>
        /// Same as the string-name Contains, but the property comes from the filter and must be a
        /// top-level property.
        /// </summary>
        public static Expression<Func<T, bool>> Contains<T>(this Expression<Func<T, bool>> predicate, FilterParameter filter)
        {
            ParameterExpression x = predicate.Parameters.Single();
            MemberExpression left = Expression.Property(x, filter.PropertyName);
            ConstantExpression right = Expression.Constant(filter.PropertyValue, left.Type);

            MethodInfo method = typeof(string).GetMethod("Contains", new Type[] { typeof(string) });
            var body = Expression.Call(left, method, right);

            return Expression.Lambda<Func<T, bool>>(body, x);
        }

        /// <summary>
        /// Builds x =&gt; !values.Contains(member). The Contains method is taken from
        /// List&lt;TValue&gt; while the constant carries the runtime type of values, so values must
        /// be a List&lt;TValue&gt; at run time, and the member's type must be TValue.
        /// </summary>
        public static Expression<Func<T, bool>> NotIn<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IList<TValue> values)
        where TValue : struct
        {
            ParameterExpression x = predicate.Parameters.Single();
            Expression left = x.GetDeepProperty(propertyName);

            var containsMethod = typeof(List<TValue>).GetMethod("Contains");
            // Expression.Not on the bool result of the instance Contains call negates it, so
            // matching entities are those whose member is absent from the list.
            var body = Expression.Not(Expression.Call(Expression.Constant(values), containsMethod, left));

            return Expression.Lambda<Func<T, bool>>(body, x);
        }

        /// <summary>
        /// Builds x =&gt; Enumerable.Contains(values, member). For example, ("StatusId", new[] { 1,
        /// 2 }) gives x =&gt; values.Contains(x.StatusId). The member's type must be TValue
        /// exactly, or Expression.Call throws ArgumentException.
        /// </summary>
        public static Expression<Func<T, bool>> In<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IEnumerable<TValue> values)
        {
            ParameterExpression x = predicate.Parameters.Single();
            Expression left = x.GetDeepProperty(propertyName);

            // Enumerable has two Contains overloads, with and without a comparer. Filtering on two
            // parameters leaves only Contains(source, value), so Single() succeeds before the
            // method is closed over TValue.
            var containsMethod = typeof(Enumerable)
                .GetMethods()
                .Where(m => m.Name == "Contains")
                .Where(m => m.GetParameters().Length == 2)
                .Single().MakeGenericMethod(typeof(TValue));

            // Expression.Constant(values) holds the collection itself, so later changes to the
            // collection are seen whenever the predicate is evaluated.
            var body = Expression.Call(containsMethod, Expression.Constant(values), left);

            return Expression.Lambda<Func<T, bool>>(body, x);
        }



        /// <summary>
        /// Builds a member-init projection from two comma lists paired by position. For example,
        /// toFields "FullName,Id" with fromFields "First+ +Last,Id" yields entity =&gt; new TResult
        /// { FullName = Concat(Concat(entity.First, " "), entity.Last), Id = entity.Id }. TResult
        /// needs a public parameterless constructor.
        /// </summary>
        public static Expression<Func<T, TResult>> Select<T, TResult>(string toFields, string fromFieds) where T : class
        {
            string ptmp = null;

            var parameterExpression = Expression.Parameter(typeof(T), "entity");
            var memberBindings = new List<MemberBinding>();
            // Empty entries are dropped, so "A,,B" counts as two fields. A null toFields or
            // fromFields makes Split throw NullReferenceException.
            var toMembers = toFields.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var fromMembers = fromFieds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if ((toMembers == null) || (fromMembers == null))
            {
                throw new ArgumentNullException("toFields and fromFields should not be null");
            }
            // The two lists must have equal length because the i-th target is bound from the i-th
            // source.
            if (toMembers.Length != fromMembers.Length)
            {
                throw new Exception("Number of fields in toFields must be equal to number fromFields and must be in same order");
            }
            string[] fromMembersSeparatedByAdd = null;
            var properties = typeof(T).GetProperties();
            bool isFirst = true;
            // string.Concat(object, object) is used as the method of each Add node, so + here
            // means string concatenation rather than numeric addition.
            MethodInfo concatMethodInfo = typeof(string).GetMethod("Concat", new Type[] { typeof(object), typeof(object) });

            PropertyInfo toPropInfo = null;

            for (int i = 0; i < toMembers.Length; i++)
            {

                // A '+' inside a source entry marks a concatenation; empty pieces between
                // consecutive '+' signs are dropped.
                fromMembersSeparatedByAdd = fromMembers[i].Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries);
                isFirst = true;

                Expression propExpr = null;
                Expression toStringedConstExpr = null;
                if (fromMembersSeparatedByAdd != null && fromMembersSeparatedByAdd.Length > 1)
                {
                    // The loop starts at 1 because its first pass joins piece 0 with piece 1.
                    // Piece 0 is always treated as a member, so it must name a property or field,
                    // or PropertyOrField throws ArgumentException.
                    for (int k = 1; k < fromMembersSeparatedByAdd.Length; k++)
                    {
                        if (isFirst)
                        {
                            ptmp = fromMembersSeparatedByAdd[k];
                            // A piece consisting of exactly one space is kept so that " " can act
                            // as a separator; every other piece is trimmed. Two spaces trim down
                            // to "", which becomes an empty literal.
                            if (ptmp != " ")
                            {
                                ptmp = ptmp.Trim();
                            }
                            // Pieces that do not name a property of T become string literals. For
                            // example, "Id+-+Code" inserts "-" between Id and Code.
                            if (!properties.Any(p => p.Name == ptmp))
                            {
                                propExpr = Expression.Constant(ptmp, typeof(string));
                            }
                            else
                            {
                                propExpr = Expression.PropertyOrField(parameterExpression, ptmp);
                            }

                            // Piece 0, trimmed, becomes the left operand of the first
                            // concatenation.
                            propExpr = Expression.Add(Expression.PropertyOrField(parameterExpression, fromMembersSeparatedByAdd[k - 1].Trim()), propExpr, concatMethodInfo);
                            isFirst = false;
                        }
                        else
                        {
                            // Later pieces go through the same literal-or-property test and are
                            // appended to the running concatenation.
                            ptmp = fromMembersSeparatedByAdd[k];
                            if (ptmp != " ")
                            {
                                ptmp = ptmp.Trim();
                            }
                            if (!properties.Any(p => p.Name == ptmp))
                            {
                                toStringedConstExpr = Expression.Constant(ptmp);
                            }
                            else
                            {
                                toStringedConstExpr = Expression.PropertyOrField(parameterExpression, ptmp);
                            }

                            // Each later piece is appended to the result so far, so three pieces
                            // nest as Concat(Concat(p0, p1), p2).
                            propExpr = Expression.Add(propExpr, toStringedConstExpr, concatMethodInfo);
                        }
                    }
                }
                else
                {
                    // With no '+', the whole trimmed entry is read as a single member of the
                    // entity.
                    propExpr = Expression.PropertyOrField(parameterExpression, fromMembers[i].Trim());
                }

                // The target property is found by its trimmed name. When no such property exists,
                // toPropInfo is null and the next line throws NullReferenceException.
                toPropInfo = typeof(TResult).GetProperty(toMembers[i].Trim());
                if (toPropInfo.PropertyType.Name == "String" && propExpr.Type.Name != "String")
                {
                    // A string target with a non-string source is bound to the source's
                    // parameterless ToString(). For example, int Id becomes entity.Id.ToString().
                    memberBindings.Add(Expression.Bind(toPropInfo, (Expression.Call(propExpr, propExpr.Type.GetMethod("ToString", new Type[] { })))));
                }
                else
                {
                    // Otherwise the source is bound directly, so its type must be assignable to
                    // the target property, or Expression.Bind throws ArgumentException.
                    memberBindings.Add(Expression.Bind(typeof(TResult).GetProperty(toMembers[i].Trim()), propExpr));
                }
            }


            // The bindings are applied in the order of toFields.
            return (Expression.Lambda<Func<T, TResult>>(Expression.MemberInit(Expression.New(typeof(TResult)), memberBindings), parameterExpression));
        }

        /// <summary>
        /// Builds x =&gt; member.StartsWith(value). The member may be a dotted path and must be a
        /// string, with value a string or null. For example, ("Code", "AB") gives x =&gt;
        /// x.Code.StartsWith("AB").
        /// </summary>
        public static Expression<Func<T, bool>> StartsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            ParameterExpression x = predicate.Parameters.Single();
            Expression left = x.GetDeepProperty(propertyName);
            var right = Expression.Constant(propertyValue, left.Type);
            //          make the call expression - string.StartsWith() here
            MethodInfo method = typeof(string).GetMethod("StartsWith", new Type[] { typeof(string) });

            //        make the lambda w the above call as body and our param as the parameter

            var body = Expression.Call(left, method, right);
            return Expression.Lambda<Func<T, bool>>(body, x);
        }

        /// <summary>
        /// Filter-based StartsWith; filter.PropertyName must be a top-level property.
        /// </summary>
        public static Expression<Func<T, bool>> StartsWith<T>(this Expression<Func<T, bool>> predicate, FilterParameter filter)
        {
            ParameterExpression x = predicate.Parameters.Single();
            MemberExpression left = Expression.Property(x, filter.PropertyName);
            var right = Expression.Constant(filter.PropertyValue, left.Type);
            //          make the call expression - string.StartsWith() here
            MethodInfo method = typeof(string).GetMethod("StartsWith", new Type[] { typeof(string) });

            //        make the lambda w the above call as body and our param as the parameter

            var body = Expression.Call(left, method, right);
            return Expression.Lambda<Func<T, bool>>(body, x);

        }

        /// <summary>
        /// Builds x =&gt; member.EndsWith(value) on a string member, which may be given as a dotted
        /// path. For example, ("Email", ".org") keeps members ending in ".org".
        /// </summary>
        public static Expression<Func<T, bool>> EndsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            ParameterExpression x = predicate.Parameters.Single();
            Expression left = x.GetDeepProperty(propertyName);
            var right = Expression.Constant(propertyValue, left.Type);
            //          make the call expression - string.EndsWith() here
            MethodInfo method = typeof(string).GetMethod("EndsWith", new Type[] { typeof(string) });

            //        make the lambda w the above call as body and our param as the parameter

            var body = Expression.Call(left, method, right);
            return Expression.Lambda<Func<T, bool>>(body, x);
        }

        /// <summary>
        /// Filter-based EndsWith for a top-level string property.
        /// </summary>
        public static Expression<Func<T, bool>> EndsWith<T>(this Expression<Func<T, bool>> predicate, FilterParameter filter)
        {
            ParameterExpression x = predicate.Parameters.Single();
            MemberExpression left = Expression.Property(x, filter.PropertyName);
            var right = Expression.Constant(filter.PropertyValue, left.Type);
            //          make the call expression - string.EndsWith() here
            MethodInfo method = typeof(string).GetMethod("EndsWith", new Type[] { typeof(string) });

            //        make the lambda w the above call as body and our param as the parameter

            var body = Expression.Call(left, method, right);
            return Expression.Lambda<Func<T, bool>>(body, x);
        }


        /// <summary>
        /// This and the wrappers below share one shape: build the bare comparison over the
        /// predicate's parameter, then join its body to predicate.Body with Expression.Or or
        /// Expression.And. Seeding with False&lt;T&gt;(), p.OrContains("Name",
        /// "a").OrContains("Name", "b") matches names containing either "a" or "b".
        /// </summary>
        public static Expression<Func<T, bool>> OrContains<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.Contains(propertyName, propertyValue).Body), predicate.Parameters.Single());

        }

        public static Expression<Func<T, bool>> AndContains<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND version: the Contains comparison must hold together with the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.Contains(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrStartsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // OR-joins a StartsWith comparison onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.StartsWith(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndStartsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND-joins a StartsWith comparison onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.StartsWith(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrEndsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // OR-joins an EndsWith comparison onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.EndsWith(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND-joins the equality from Equal(string, object), which converts the value to the
            // member's type inside EqualOrNotEqual.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.Equal(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> AndEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector overload: the equality comes from EqualOrNotEqual<T, TProperty> with
            // isEqual true, built over the predicate's parameter.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.EqualOrNotEqual(propertyName, propertyValue, true).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndEndsWith<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND-joins an EndsWith comparison onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.EndsWith(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrGreaterThanOrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // OR-joins an inclusive >= comparison, built by name through GreaterOrLessThanOrEqual.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: true).Body), predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> OrGreaterThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: OR-joins an inclusive >= comparison built from the selected member.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: true).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // OR-joins an inclusive <= comparison built by name.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: false).Body), predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> OrLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: OR-joins an inclusive <= comparison built from the selected member.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: false).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndGreaterThan<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // Strict greater-than on a member given by name.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThan(propertyName, propertyValue, isGreaterThan: true).Body)
                                                    , predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> AndGreaterThan<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // This overload builds a strict greater-than comparison from the selector.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThan(propertyName, propertyValue, isGreaterThan: true).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndGreaterThanOrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND-joins an inclusive >= comparison by name. For example,
            // p.AndGreaterThanOrEqual("Qty", 1) gives p.Body And (x.Qty >= 1).
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: true).Body), predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> AndGreaterThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: AND-joins an inclusive >= comparison built from the selected member.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: true).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // AND-joins an inclusive <= comparison by name.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: false).Body), predicate.Parameters.Single());
        }

        //overload
        public static Expression<Func<T, bool>> AndLessThanOrEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: AND-joins an inclusive <= comparison built from the selected member.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.GreaterOrLessThanOrEqual(propertyName, propertyValue, isGreaterThan: false).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // OR-joins an equality built by name, such as x.Status == value.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.Equal(propertyName, propertyValue).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrNotEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // Builds the != comparison directly through the private helper instead of through a
            // public bare-comparison method, then ORs it onto the body.
            ParameterExpression x = predicate.Parameters.Single();
            var notEqual = EqualOrNotEqual(x.GetDeepProperty(propertyName), x.GetConstant(propertyValue), false);
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, notEqual), x);
        }

        /// <summary>
        /// OR-joins a comparison between two constants. The result does not depend on the entity,
        /// so every entity gets the same outcome.
        /// </summary>
        public static Expression<Func<T, bool>> OrEqual<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            // Equal(val1, val2) is chosen by overload resolution because both arguments are typed
            // object; the two values' runtime types must match, or Expression.Equal throws.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.Equal(val1, val2).Body), x);
        }

        /// <summary>
        /// Joins a constant to the body, so val must be a bool, or Expression.And throws
        /// InvalidOperationException. With false, the whole predicate is false for every entity.
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> predicate, object val)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, Expression.Constant(val)), x);
        }

        /// <summary>
        /// OR-joins a constant; with true, the predicate becomes true for every entity. val must be
        /// a bool.
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> predicate, object val)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, Expression.Constant(val)), x);
        }

        /// <summary>
        /// AND-joins the negation of a constant bool. For example, AndNot(true) gives body And
        /// Not(true), which is always false.
        /// </summary>
        public static Expression<Func<T, bool>> AndNot<T>(this Expression<Func<T, bool>> predicate, object val)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, Expression.Not(Expression.Constant(val))), x);
        }

        /// <summary>
        /// OR-joins the negation of a constant bool; OrNot(false) makes the predicate always true.
        /// </summary>
        public static Expression<Func<T, bool>> OrNot<T>(this Expression<Func<T, bool>> predicate, object val)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, Expression.Not(Expression.Constant(val))), x);
        }

        /// <summary>
        /// AND-joins an equality between two constants, evaluated the same way for every entity.
        /// </summary>
        public static Expression<Func<T, bool>> AndEqual<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.Equal(val1, val2).Body), x);
        }

        /// <summary>
        /// Compares two constants rather than a member with a value. A null typed object compared
        /// with a value-typed constant makes Expression.Equal throw InvalidOperationException.
        /// </summary>
        public static Expression<Func<T, bool>> Equal<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            ConstantExpression left = x.GetConstant(val1);
            ConstantExpression right = x.GetConstant(val2);
            return Expression.Lambda<Func<T, bool>>(Expression.Equal(left, right), x);
        }

        /// <summary>
        /// OR-joins a not-equal comparison between two constants.
        /// </summary>
        public static Expression<Func<T, bool>> OrNotEqual<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.NotEqual(val1, val2).Body), x);
        }

        /// <summary>
        /// AND-joins a not-equal comparison between two constants.
        /// </summary>
        public static Expression<Func<T, bool>> AndNotEqual<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.NotEqual(val1, val2).Body), x);
        }

        /// <summary>
        /// Inequality between two constants over the predicate's parameter; the parameter is not
        /// used in the body.
        /// </summary>
        public static Expression<Func<T, bool>> NotEqual<T>(this Expression<Func<T, bool>> predicate, object val1, object val2)
        {
            var x = predicate.Parameters.Single();
            ConstantExpression left = x.GetConstant(val1);
            ConstantExpression right = x.GetConstant(val2);
            return Expression.Lambda<Func<T, bool>>(Expression.NotEqual(left, right), x);
        }

        public static Expression<Func<T, bool>> AndNotEqual<T>(this Expression<Func<T, bool>> predicate, string propertyName, object propertyValue)
        {
            // Builds the != comparison through the private helper, including enum parsing and
            // nullable conversion, and ANDs it onto the body.
            ParameterExpression x = predicate.Parameters.Single();
            var notEqual = EqualOrNotEqual(x.GetDeepProperty(propertyName), x.GetConstant(propertyValue), false);
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, notEqual), x);
        }

        //overload
        public static Expression<Func<T, bool>> AndNotEqual<T>(this Expression<Func<T, bool>> predicate, Expression<Func<T, object>> propertyName, object propertyValue)
        {
            // Selector form: the != comparison comes from EqualOrNotEqual<T, TProperty> with
            // isEqual false.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.EqualOrNotEqual(propertyName, propertyValue, false).Body), predicate.Parameters.Single());
        }

        /// <summary>
        /// Lets callers pass values as plain object. Reflection finds the generic AndIn or OrIn
        /// overload, closes it over T and the collection's element type, and invokes it. For
        /// example, a List&lt;int&gt; gives AndIn&lt;T, int&gt;.
        /// </summary>
        private static Expression<Func<T, bool>> CreateInPredicate<T>(Expression<Func<T, bool>> predicate, string propertyName, object values, string methodName)
        {
            // The filter keeps only public static methods named methodName whose second parameter
            // is a string and whose third is IList<>. This excludes the object-typed overloads
            // that call this method, so the lookup never selects them.
            var refMethod = typeof(PredicateBuilder).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == methodName)
                .Where(z =>
                {
                    var parms = z.GetParameters();
                    if (parms.Length != 3)
                        return false;
                    return parms[1].ParameterType == typeof(string) && parms[2].ParameterType.IsGenericType && parms[2].ParameterType.GetGenericTypeDefinition() == typeof(IList<>);
                })
                .FirstOrDefault();
            if (refMethod != null)
            {
                // The element type is the first generic argument of the runtime type. An int[] has
                // no generic arguments, so indexing throws IndexOutOfRangeException. Exceptions
                // thrown by the invoked method arrive wrapped in TargetInvocationException.
                return (Expression<Func<T, bool>>)(refMethod.MakeGenericMethod(typeof(T), values.GetType().GetGenericArguments()[0]).Invoke(null, new object[] { predicate, propertyName, values }));
            }
            // Reached when no method passes the filter. The message is the same for both the AndIn
            // and the OrIn lookup.
            throw new Exception("Predicate building for AddIn is failed");
        }


        public static Expression<Func<T, bool>> AndIn<T>(this Expression<Func<T, bool>> predicate, string propertyName, object values)
        {
            // Entry point for a collection typed as object. Resolution is deferred to reflection
            // on the collection's runtime type.
            return CreateInPredicate<T>(predicate, propertyName, values, "AndIn");

        }

        public static Expression<Func<T, bool>> AndIn<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IList<TValue> values)
        {
            // AND-joins the Enumerable.Contains test built by In; the element type must match the
            // member's type exactly.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.In(propertyName, values).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> AndNotIn<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IList<TValue> values)
        where TValue : struct
        {
            // AND-joins the negated membership test from NotIn, which requires values to be a
            // List<TValue> at run time.
            return Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.NotIn(propertyName, values).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrIn<T>(this Expression<Func<T, bool>> predicate, string propertyName, object values)
        {
            // Object-typed entry point for OR membership; it resolves to OrIn<T, TValue> through
            // reflection.
            return CreateInPredicate<T>(predicate, propertyName, values, "OrIn");
        }

        public static Expression<Func<T, bool>> OrIn<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IList<TValue> values)
        {
            // OR-joins the membership test from In onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.In(propertyName, values).Body), predicate.Parameters.Single());
        }

        public static Expression<Func<T, bool>> OrNotIn<T, TValue>(this Expression<Func<T, bool>> predicate, string propertyName, IList<TValue> values)
        where TValue : struct
        {
            // OR-joins the negated membership test from NotIn onto the existing body.
            return Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.NotIn(propertyName, values).Body), predicate.Parameters.Single());
        }

        /// <summary>
        /// Builds a conditional that converts a property to the type named by typeCode. For
        /// example, TypeCode.Int32 resolves System.Int32 and yields Convert.ChangeType(prop, Int32)
        /// cast to int, or default(int) when the property is null. The null test builds a null
        /// constant of the property's type, so the property must be of a reference type or
        /// Nullable&lt;&gt;.
        /// </summary>
        private static Expression GetConvertedSource(ParameterExpression sourceParameter, PropertyInfo sourceProperty, TypeCode typeCode)
        {
            MemberExpression property = Expression.Property(sourceParameter, sourceProperty);
            //converting property into desired format via intermediate step
            UnaryExpression conversion = Expression.Convert(Expression.Call(typeof(Convert).GetMethod("ChangeType", new Type[] { typeof(object), typeof(TypeCode) }), property, Expression.Constant(typeCode)),
                Type.GetType("System." + typeCode.ToString()));
            return Expression.Condition(Expression.Equal(property, Expression.Constant(null, sourceProperty.PropertyType)), Expression.Default(Type.GetType("System." + typeCode.ToString())), conversion);
        }

        private static Expression<Func<T, bool>> Search<T>(this Expression<Func<T, bool>> predicate, FilterParameter filter)
        {
            // Each search kind maps to its filter-based builder, which returns only the new
            // comparison.
            switch (filter.SearchType)
            {
                case SearchMethod.Equal:
                    return Equal(predicate, filter);
                case SearchMethod.Contains:
                    return Contains(predicate, filter);
                case SearchMethod.StartsWith:
                    return StartsWith(predicate, filter);
                case SearchMethod.EndsWith:
                    return EndsWith(predicate, filter);
                default:
                    // An unrecognised search kind returns the predicate itself. The public Search
                    // then joins the predicate's body with itself, which leaves its truth value
                    // unchanged.
                    return predicate;
            }
        }

        /// <summary>
        /// Folds the filters into the predicate one by one, all with the same operator. Seeding
        /// with True&lt;T&gt;() and And over two filters gives true And f1 And f2. Seed with
        /// False&lt;T&gt;() when using Or, because a True&lt;T&gt;() seed makes the whole OR body
        /// true.
        /// </summary>
        public static Expression<Func<T, bool>> Search<T>(this Expression<Func<T, bool>> predicate, SearchOperator searchOperator, params FilterParameter[] filters)
        {
            // Null or empty filters return the predicate unchanged.
            if ((filters == null) || (filters.Length == 0))
                return predicate;

            for (int i = 0; i < filters.Length; i++)
            {
                // Each pass reads the predicate updated by the previous pass, so the bodies nest
                // to the left: ((p op f1) op f2).
                if (searchOperator == SearchOperator.Or)
                {
                    predicate = Expression.Lambda<Func<T, bool>>(Expression.Or(predicate.Body, predicate.Search(filters[i]).Body), predicate.Parameters.Single());
                }
                else
                {
                    predicate = Expression.Lambda<Func<T, bool>>(Expression.And(predicate.Body, predicate.Search(filters[i]).Body), predicate.Parameters.Single());
                }
            }

            return predicate;
        }

        /// <summary>
        /// Projects a query into ListItem, a type parameter that must have a parameterless
        /// constructor and writable Text and Value properties. Text accepts '+' concatenation
        /// through ConcatedProperties, while Value accepts a dotted path. For example, ("First+
        /// +Last", "Id") gives Text = First + " " + Last and Value = Id.ToString().
        /// </summary>
        public static IQueryable<ListItem> Select<T, ListItem>(this IQueryable<T> source, string textCol, string valueCol)
        {
            var parameterExpression = Expression.Parameter(typeof(T), "entity");
            List<MemberBinding> memberBindings = new List<MemberBinding>();
            // ConcatedProperties returns a string expression for both single names and
            // concatenations, so the ToString branch below applies only when a non-string
            // expression comes back.
            Expression expressionTmp = parameterExpression.ConcatedProperties(textCol);

            Type dataType = typeof(ListItem);

            // The check compares the type's short name with "String", so any type whose name is
            // String counts as a string here.
            if (expressionTmp.Type.Name != "String") //isTargetStr
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Text"), Expression.Call(expressionTmp, expressionTmp.Type.GetMethod("ToString", new Type[] { }))));
            }
            else
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Text"), expressionTmp));
            }

            // Value is read through GetDeepProperty, so "Customer.Id" is accepted. A non-string
            // result is bound through its parameterless ToString().
            expressionTmp = parameterExpression.GetDeepProperty(valueCol);
            if (expressionTmp.Type.Name != "String") //isTargetStr
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Value"), Expression.Call(expressionTmp, expressionTmp.Type.GetMethod("ToString", new Type[] { }))));
            }
            else
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Value"), expressionTmp));
            }


            // The bindings run in the order Text, then Value. Expression.Bind throws if ListItem
            // has no property with that name.
            MemberInitExpression memberInit = Expression.MemberInit(Expression.New(dataType), memberBindings);
            return source.Select(Expression.Lambda<Func<T, ListItem>>(memberInit, parameterExpression));
        }

        /// <summary>
        /// Same projection as the two-column Select, with a third binding to Group. ListItem must
        /// also have a writable Group property.
        /// </summary>
        public static IQueryable<ListItem> Select<T, ListItem>(this IQueryable<T> source, string textCol, string valueCol, string group)
        {
            var parameterExpression = Expression.Parameter(typeof(T), "entity");
            List<MemberBinding> memberBindings = new List<MemberBinding>();
            Expression expressionTmp = parameterExpression.ConcatedProperties(textCol);

            Type dataType = typeof(ListItem);

            if (expressionTmp.Type.Name != "String") //isTargetStr
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Text"), Expression.Call(expressionTmp, expressionTmp.Type.GetMethod("ToString", new Type[] { }))));
            }
            else
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Text"), expressionTmp));
            }

            expressionTmp = parameterExpression.GetDeepProperty(valueCol);
            if (expressionTmp.Type.Name != "String") //isTargetStr
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Value"), Expression.Call(expressionTmp, expressionTmp.Type.GetMethod("ToString", new Type[] { }))));
            }
            else
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Value"), expressionTmp));
            }

            // The group column is read through GetDeepProperty, so it also accepts a dotted path;
            // a non-string value is converted with ToString().
            expressionTmp = parameterExpression.GetDeepProperty(group);
            if (expressionTmp.Type.Name != "String") //isTargetStr
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Group"), Expression.Call(expressionTmp, expressionTmp.Type.GetMethod("ToString", new Type[] { }))));
            }
            else
            {
                memberBindings.Add(Expression.Bind(dataType.GetProperty("Group"), expressionTmp));
            }
            MemberInitExpression memberInit = Expression.MemberInit(Expression.New(dataType), memberBindings);
            return source.Select(Expression.Lambda<Func<T, ListItem>>(memberInit, parameterExpression));
        }

        /// <summary>
        /// Returns the selected member's name. For example, x =&gt; x.Name gives "Name", and x
        /// =&gt; x.Age with an int Age, wrapped in a boxing Convert, also gives "Age". Only the
        /// last member of a path is returned, so x =&gt; x.Customer.Name gives "Name".
        /// </summary>
        public static String GetPropertyStringName<T>(this Expression<Func<T, object>> property) where T : class
        {
            if (property.Body is MemberExpression)
                return ((MemberExpression)property.Body).Member.Name;
            else if (property.Body is UnaryExpression)
                return ((MemberExpression)((UnaryExpression)property.Body).Operand).Member.Name;
            else
                throw new Exception("Invalid Property");
        }

        /// <summary>
        /// The parameter is created with the runtime type, but the lambda is typed Func&lt;T,
        /// PType&gt;. The type must therefore be T, and the member's type must fit PType, or
        /// Expression.Lambda throws ArgumentException.
        /// </summary>
        public static Expression<Func<T, PType>> GetPropertyExpression<T, PType>(this Type type, string propertyName)
        {
            var param = Expression.Parameter(type);
            return Expression.Lambda<Func<T, PType>>(Expression.PropertyOrField(param, propertyName), param);
        }

        /// <summary>
        /// Turns "A+B+C" into a string expression that concatenates the pieces. Pieces that name a
        /// member of the parameter's type are read from the entity, and the others are literals.
        /// For example, "First+ +Last" gives Concat(Concat(First, " "), Last).
        /// </summary>
        public static Expression ConcatedProperties(this ParameterExpression param, string propertyName)
        {
            // StringSplitOptions.None keeps empty pieces and spaces as they are, so "A+ +B" keeps
            // the single-space separator. Pieces are not trimmed here.
            var members = propertyName.Split(new string[] { "+" }, StringSplitOptions.None);

            if (members.Length == 1)
            {
                // With no '+', the name is a single member. PropertyOrField does not walk dotted
                // paths, so "Customer.Name" throws ArgumentException here.
                return ValueToString(Expression.PropertyOrField(param, propertyName));
            }
            else
            {
                bool isFirst = true;
                Expression resultedExpr = null;
                string tmpMemberMemberName =null;

                // The first piece is held back so the first loop pass can pair it with piece 1;
                // later passes append one piece at a time.
                tmpMemberMemberName = members[0];
                for (int i = 1; i < members.Length; i++)
                {
                    string tpm2 = members[i];
                    if (isFirst)
                    {
                        resultedExpr = param.ConcatProperty(tmpMemberMemberName, tpm2);
                        isFirst = false;
                    }
                    else
                    {
                        // Each later piece is appended to the accumulated expression, giving
                        // left-nested Concat calls.
                        resultedExpr = param.ConcatProperty(resultedExpr, tpm2);
                    }
                }
                
                return resultedExpr;
            }
        }

        /// <summary>
        /// Resolves a dotted member path against the given parameter. The obj argument serves only
        /// to make this an extension method; its value is not read.
        /// </summary>
        public static Expression GetDeepProperty<T>(this T obj, string propertyName, ParameterExpression param)
        {
            if (propertyName.IndexOf('.') != -1)
            {
                return propertyName.Split('.').Aggregate((Expression)param, Expression.PropertyOrField);
            }
            else
            {
                return Expression.PropertyOrField(param, propertyName);
            }
        }

        /// <summary>
        /// Walks a path such as "Customer.Address.City" from the parameter one member at a time.
        /// Each step starts from the type of the expression built so far.
        /// </summary>
        public static Expression GetDeepProperty(this ParameterExpression param, string propertyName)
        {
            if (propertyName.IndexOf('.') != -1)
            {
                return propertyName.Split('.').Aggregate((Expression)param, (c, m) =>
                {                            
                    // PropertyOrField is tried first for each segment.
                    try
                    {
                        return Expression.PropertyOrField(c, m);
                    }
                    catch (Exception)
                    {                        
                        // If it throws, the segment is looked up among members declared on the
                        // current type itself, using DeclaredOnly. A matching property is tried
                        // before a field.
                        var type = c.Type;
                        var propertyField = type.GetProperty(m, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
                        if (propertyField != null)
                        {
                            return Expression.Property(c, propertyField);
                        }
                        var field = type.GetField(m, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
                        if (field != null)
                        {
                            return Expression.Field(c, field);
                        }
                        // With no declared property or field of that name, the original exception
                        // is rethrown unchanged.
                        throw;
                    }
                    
                });
            }
            else
            {
                // A single name uses PropertyOrField directly, without the declared-member
                // fallback that dotted paths get.
                return Expression.PropertyOrField(param, propertyName);
            }
        }

        /// <summary>
        /// Same path walk for any starting expression, with no fallback lookup. ConcatProperty uses
        /// it when a piece is a member.
        /// </summary>
        public static Expression GetDeepProperty(this Expression param, string propertyName)
        {
            if (propertyName.Contains("."))
            {
                return propertyName.Split('.').Aggregate(param, (c, m) => Expression.PropertyOrField(c, m));
            }
            else
            {
                return Expression.PropertyOrField(param, propertyName);
            }

        }

        /// <summary>
        /// A null value gets an object-typed constant because Expression.Constant(null) needs an
        /// explicit type; any other value is typed by its runtime type. The param argument only
        /// selects this extension and is not read.
        /// </summary>
        public static ConstantExpression GetConstant(this Expression param, object value)
        {
            if (value != null)
            {
                return Expression.Constant(value);
            }
            else
            {
                return Expression.Constant(null, typeof(object));
            }
        }

        /// <summary>
        /// Produces a string expression for any member. A string is returned as is, another type
        /// gets a call to its parameterless ToString(), and a Nullable&lt;&gt; gets a conditional
        /// that is meant to yield string.Empty when the value is null.
        /// </summary>
        public static Expression ValueToString(this Expression expression)
        {
            var type = expression.Type;
            if (Nullable.GetUnderlyingType(type) != null)
            {
                // The non-null branch converts to object before calling ToString, so the call goes
                // through object.ToString on the boxed value.
                return
                    Expression.Condition(
                        Expression.Equal(expression, Expression.Constant(null)),
                        Expression.Constant(string.Empty),
                        Expression.Call(Expression.Convert(expression, typeof(object)), typeof(object).GetMethod("ToString")));
            }
            else
            {
                if (type.Name == "String")
                {
                    return expression;
                }
                else
                {
                    // The parameterless ToString is taken from the expression's own type, which is
                    // public on every type.
                    return Expression.Call(expression, expression.Type.GetMethod("ToString", new Type[] { }));
                }
            }
        }

        /// <summary>
        /// Concatenates two pieces. Each piece is either a member of the parameter's type,
        /// including a dotted path accepted by HasPropertyOrField, or a literal string. For
        /// example, ("Code", "-") with a Code member gives Concat(Code, "-").
        /// </summary>
        public static Expression ConcatProperty(this Expression param, string property1, string property2)
        {
            Expression expr1 = param.Type.HasPropertyOrField(property1) ? param.GetDeepProperty(property1) : Expression.Constant(property1);
            Expression expr2 = param.Type.HasPropertyOrField(property2) ? param.GetDeepProperty(property2) : Expression.Constant(property2);
            
            // Non-string members are first turned into strings so both Concat arguments are
            // strings.
            if (expr1.Type.Name != "String")
            {
                expr1 = expr1.ValueToString();
            }

            if (expr2.Type.Name != "String")
            {
                expr2 = expr2.ValueToString();
            }

            // Strings are reference types and so can be passed to Concat's object parameters
            // without a conversion node.
            return Expression.Call(typeof(string).GetMethod("Concat", new Type[] { typeof(object), typeof(object) }), expr1, expr2);
        }

        /// <summary>
        /// Appends one more piece to an expression that is already concatenated. p1 is used as it
        /// is, since it already comes from Concat and is a string.
        /// </summary>
        public static Expression ConcatProperty(this Expression param, Expression p1, string property)
        {
            Expression param1 = param.Type.HasPropertyOrField(property) ? param.GetDeepProperty(property) : Expression.Constant(property);
                        
            if (param1.Type.Name != "String")
            {
                param1 = param1.ValueToString();
            }

            return Expression.Call(typeof(string).GetMethod("Concat", new Type[] { typeof(object), typeof(object) }), p1, param1);
        }

        /// <summary>
        /// True when the type has a public instance or static property of that name. An ambiguous
        /// name makes GetProperty throw AmbiguousMatchException.
        /// </summary>
        public static bool HasProperty(this Type type, string propertyName)
        {
            return type.GetProperty(propertyName) != null;
        }

        /// <summary>
        /// True when the type has a public field of that name.
        /// </summary>
        public static bool HasField(this Type type, string fieldName)
        {
            return type.GetField(fieldName) != null;
        }

        /// <summary>
        /// Checks a dotted path by reflection only, and returns false for any name without a '.'.
        /// For example, "Customer.Name" is true when Customer is a property whose type has a Name
        /// property.
        /// </summary>
        public static bool IsDeepPropertyOrField(this Type type, string propertyName)
        {
            if (propertyName.Contains("."))
            {
                int length = propertyName.Length;
                var toIndex = propertyName.IndexOf('.');

                var firstMember = propertyName.Substring(0, toIndex);
                // When the first segment is a property, the rest of the path is checked against
                // that property's type.
                var property = type.GetProperty(firstMember);
                if (property != null)
                {
                    if (toIndex + 1 <= length)
                    {
                        var secondMember = propertyName.Substring(toIndex + 1);
                        if (secondMember.Contains("."))
                        {
                            return IsDeepPropertyOrField(property.PropertyType, secondMember);
                        }
                        else
                        {
                            // A final segment after a property must itself be a property; a field
                            // in that position gives false.
                            return property.PropertyType.GetProperty(secondMember) != null;
                        }
                    }
                    return true;
                }
                // When the first segment is not a property, it may be a field. In that case the
                // rest of the path is checked against the field's type.
                var field = type.GetField(firstMember);
                if (field != null)
                {
                    if (toIndex + 1 <= length)
                    {
                        var secondMember = propertyName.Substring(toIndex + 1);
                        if (secondMember.Contains("."))
                        {
                            return IsDeepPropertyOrField(field.FieldType, secondMember);
                        }
                        else
                        {
                            // A final segment after a field must itself be a field, so a property
                            // in that position gives false.
                            return field.FieldType.GetField(secondMember) != null;
                        }
                    }
                    return true;
                }
            }
            // Also reached when the first segment is neither a property nor a field of the type.
            return false;
        }

        /// <summary>
        /// Accepts a dotted path or a direct property or field. ConcatProperty uses this to decide
        /// whether a '+' piece is read from the entity or taken as a literal.
        /// </summary>
        public static bool HasPropertyOrField(this Type type, string propertyName)
        {
            return type.IsDeepPropertyOrField(propertyName) || type.GetProperty(propertyName) != null || type.GetField(propertyName) != null;
        }

        /// <summary>
        /// Compiles the concatenation described by ConcatedProperties into a weakly typed delegate
        /// that takes one instance of the type and returns a string. Callers invoke it with
        /// DynamicInvoke or cast it to the matching Func. For example, typeof(Person) with "First+
        /// +Last" gives p =&gt; First + " " + Last.
        /// </summary>
        public static Delegate GetPropertyDelegate(this Type type, string concatinatedPropertyName)
        {
            var param = Expression.Parameter(type);

            return Expression.Lambda
                (param.ConcatedProperties(concatinatedPropertyName), param).Compile();
        }



        /// <summary>
        /// Lazily yields the first element seen for each key and preserves the source order.
        /// HashSet.Add returns false for a key already seen, so later duplicates are skipped; keys
        /// use the default equality comparer.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (var element in source)
                if (seenKeys.Add(keySelector(element)))
                    yield return element;
        }

        /// <summary>
        /// Yields elements of second whose key also occurs in first. Each key is yielded at most
        /// once because it is removed once matched. For example, first keys {1, 2} and second keys
        /// [2, 2, 3, 1] yield the first 2 element and the 1 element.
        /// </summary>
        public static IEnumerable<TSource> IntersectBy<TSource, TKey>(this IEnumerable<TSource> first, IEnumerable<TSource> second, Func<TSource, TKey> keySelector, IEqualityComparer<TKey> keyComparer)
        {
            // Keys from first are collected when enumeration begins, not when the method is
            // called. A null keyComparer makes the HashSet use the default comparer.
            HashSet<TKey> keys = new HashSet<TKey>(first.Select(keySelector), keyComparer);
            foreach (TSource element in second)
            {
                TKey key = keySelector(element);
                // Remove returns true only the first time a key is matched, which both tests for
                // membership and stops the same key from being yielded twice.
                if (keys.Remove(key))
                    yield return element;
            }
        }

        /// <summary>
        /// Reduces an expression to the member access it is built around. A lambda is reduced
        /// through its body, a member is returned as is, and a unary node such as a boxing Convert
        /// is reduced to its member operand.
        /// </summary>
        public static MemberExpression GetMemberExpression(this Expression expression)
        {
            switch (expression)
            {
                case LambdaExpression lambda:
                    return GetMemberExpression(lambda.Body);
                case MemberExpression member:
                    return member;
                case UnaryExpression convert when convert.Operand is MemberExpression operand:
                    return operand;
                // Both sides are resolved, and the left side wins whenever it yields a member. A
                // side that is neither a member, a converted member, a lambda nor a binary node
                // throws NotImplementedException, so x.Age + 1 gives x.Age, while 1 + x.Age
                // throws.
                case BinaryExpression binExp:
                    {
                        MemberExpression left = GetMemberExpression(binExp.Left);
                        MemberExpression right = GetMemberExpression(binExp.Right);
                        return left ?? right;
                    }
                default:
                    // Any other node type, such as a method call or a constant, also throws here.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Rewrites the predicate's printed form into a SQL-like condition by text replacement. For
        /// example, x =&gt; x.Age == 5 &amp;&amp; x.Name == "Bob" prints as ((x.Age == 5) AndAlso
        /// (x.Name == "Bob")) and becomes ((Age = 5) and (Name = 'Bob')).
        /// </summary>
        public static string CreateWhereClause<T>(this Expression<Func<T, bool>> predicate) where T : class
        {
            StringBuilder builder = new StringBuilder(predicate.Body.ToString());
            ParameterExpression singleParam = predicate.Parameters.First();
            // The parameter prefix is stripped as the parameter prints (its name, or Param_0 when
            // unnamed), so every member access on the lambda parameter loses its "x." qualifier.
            builder.Replace(singleParam.ToString() + ".", "");
            // Only == is rewritten; != and the comparison operators keep their printed forms.
            builder.Replace("==", "=");
            // Only the short-circuit AndAlso and OrElse forms are rewritten. A tree built with
            // Expression.And or Expression.Or, as the builders here produce, prints And and Or,
            // and these stay unchanged.
            builder.Replace("AndAlso", "and");
            builder.Replace("OrElse", "or");
            // Double quotes from string constants become single quotes; the string contents are
            // not escaped.
            builder.Replace("\"", "'");
            return builder.ToString();
        }

        /// <summary>
        /// Caches the Expression.Call(MethodInfo, Expression, Expression) factory, which builds a
        /// static method call with two arguments.
        /// </summary>
        private static MethodInfo mi3params = typeof(Expression).GetMethod(
    "Call", new Type[]{typeof(MethodInfo), 
 typeof(Expression),
     typeof(Expression)}
                );



    }




}
