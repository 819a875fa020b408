/*
 * Adds a typed predicate getter to IFilterBuilder, with startPredicateWithTrue defaulting to true.
 */
using FenlaLin.Common.Extensions;

namespace FenlaLin.Common.Services
{
	public interface IFilterBuilder<T> : IFilterBuilder
	{
		System.Linq.Expressions.Expression<System.Func<T, bool>> GetPredicate(bool startPredicateWithTrue = true);
	}

}
