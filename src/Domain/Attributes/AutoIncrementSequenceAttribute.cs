namespace FenlaLin.Business.Attributes;

/// <summary>
/// The property takes its value from a database sequence starting at Start and stepping by Increment.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
public class AutoIncrementSequenceAttribute : Attribute
{
    public AutoIncrementSequenceAttribute(long start = 1, int increment = 1)
    {
        Start = start;
        Increment = increment;
    }

    public long Start { get; }
    public int Increment { get; }
}
