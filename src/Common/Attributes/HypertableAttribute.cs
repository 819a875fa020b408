/*
 * Defines three attributes: a class attribute that carries hypertable settings, and two
 * parameterless marker attributes for properties. The class attribute requires a time column name
 * and takes an optional partitioning column and partition count through its constructor. Its other
 * settings are plain settable properties that keep their defaults unless they are named where the
 * attribute is applied.
 */
namespace FenlaLin.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class HypertableAttribute : Attribute
    {
        public HypertableAttribute(string timeColumnName, string? partitioningColumn = null, int numberOfPartitions = 2)
        {
            // Both null and empty names are rejected, and an empty string also raises
            // ArgumentNullException.
            if (string.IsNullOrEmpty(timeColumnName))
                throw new ArgumentNullException(nameof(timeColumnName));

            TimeColumnName = timeColumnName;
            PartitioningColumn = partitioningColumn;
            NumberOfPartitions = numberOfPartitions;
        }

        public string TimeColumnName { get; set; }
        public string? PartitioningColumn { get; set; }
        /// <summary>
        /// Although the property is nullable, the constructor assigns it, so its value is 2 when no
        /// count is passed.
        /// </summary>
        public int? NumberOfPartitions { get; set; }
        public TimeSpan? ChunkTimeInterval { get; set; }
        public bool CreateDefaultIndexes { get; set; }
        public bool IfNotExists { get; set; }
        public string? PartitioningFunc { get; set; }
        public string? AssociatedSchemaName { get; set; }
        public bool MigrateData { get; set; }
        public string? TimePartitioningFunc { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class HypertableOptionalColumnAttribute : Attribute
    {
        public HypertableOptionalColumnAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class HypertablePrimaryColumnAttribute : Attribute
    {
        public HypertablePrimaryColumnAttribute()
        {
        }
    }
}
