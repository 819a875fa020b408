namespace FenlaLin.Common.Attributes
{
    /// <summary>
    /// Names the database function an enum member stands for.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class FunctionNameAttribute : System.Attribute
    {
        public string Name { get; }

        public FunctionNameAttribute(string name)
        {
            Name = name;
        }
    }
}
