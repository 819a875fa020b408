/*
 * Defines an attribute for properties only, carrying one column name that is set at construction
 * and read-only afterwards.
 */
namespace FenlaLin.Common.Attributes
{
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class EncryptPropertyAttribute : System.Attribute
    {
        public string KeyColumnName { get; }

        public EncryptPropertyAttribute(string keyColumnName)
        {
            KeyColumnName = keyColumnName;
        }
    }
}
