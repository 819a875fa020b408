/*
 * Or and And combinators, with Or at 0 and And at 1, the reverse of LogicalOperator's numbering.
 */
namespace FenlaLin.Common.Extensions
{
	public enum SearchOperator
	{
		Or,
		And
	}
}
