namespace FenlaLin.Domain.Contracts.New;

/// <summary>Relationship semantic between a linked source and its target.</summary>
public enum MapRule : int
{
	/// <summary>
	/// The stored value is the int, so existing numbers must never be reordered or reused.
	/// </summary>
	Undefined = 0,
	Synonym = 1,
	Equivalent = 2,
	Broader = 3,
	Narrower = 4,
	Related = 5,
	Suggested = 6,
}
