/*
 * Lists the property kinds used by the bucket manager, each with a Description attribute equal to
 * its member name.
 */
using System.ComponentModel;

namespace FenlaLin.Domain.Entities.BucketManager.Enum
{
    public enum PropertyTypeEnum
    {
        /// <summary>
        /// Values are explicit and start at 1, so default(PropertyTypeEnum) is 0, which matches no
        /// member. Adding a member does not renumber the stored values.
        /// </summary>
        [Description("Physical")]
        Physical = 1,
        [Description("Functional")]
        Functional = 2,
        [Description("Structural")]
        Structural = 3,
        [Description("Temporal")]
        Temporal = 4,
        [Description("Environmental")]
        Environmental = 5,
        [Description("Behavioral")]
        Behavioral = 6,
        [Description("Quantitative")]
        Quantitative = 7,
        [Description("Qualitative")]
        Qualitative = 8,
        [Description("Categorical")]
        Categorical = 9,
        [Description("Financial")]
        Financial = 10,
        [Description("Spatial")]
        Spatial = 11
    }
}
