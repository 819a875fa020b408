namespace FenlaLin.Common.Extensions
{
    /// <summary>
    /// One search condition for PredicateBuilder.Search: the property, its value as text and how
    /// to compare them.
    /// </summary>
    public class FilterParameter
    {
        public string PropertyName { get; set; }

        public string PropertyValue { get; set; }

        public SearchMethod SearchType { get; set; }
    }
}
