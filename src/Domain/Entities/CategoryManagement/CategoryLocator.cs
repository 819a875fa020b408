/*
 * Defines the link record from a CategoryType (source) to a Category (target). A shared base holds
 * both keys plus rule, weight, linking key, profession and notes. The subclasses differ only in
 * what they attach to those keys: entity navigations, short DTOs, or nothing.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Microsoft.EntityFrameworkCore;
    using FenlaLin.Domain.Contracts.New;
    using FenlaLin.Domain.Entities.Base;

    public class CategoryLocatorBase : MainBaseEntity<long>, IHasSourceTarget<long, long>, IHasSourceKey<long>, IHasTargetKey<long>, IMapLink
    {
        /// <summary>
        /// Always 0, because this get-only auto-property has no initializer and no constructor
        /// assigns it.
        /// </summary>
        public override int EntityKey { get; }
        public string? Notes { get; set; }
        public MapRule? Rule { get; set; } = MapRule.Undefined;
        public int? LinkingKeyId { get; set; }
        public long? ProfessionId { get; set; }
        public double? Weight { get; set; }
        /// <summary>
        /// EF Core's Comment attribute becomes the database column comment. CategoryLocator binds
        /// this key to its CategoryType navigation.
        /// </summary>
        [Comment("It represents CategoryTypeId")]
        public long SourceId { get; set; }
        [Comment("It represents CategoryId")]
        public long TargetId { get; set; }
    }

    public class CategoryLocator : CategoryLocatorBase, IHasSourceTargetRelation<CategoryType, Category>
    {
        // Navigation properties
        [Comment("It represents CategoryType")]
        [ForeignKey("SourceId")]
        public CategoryType Source { get; set; }
        [Comment("It represents Category")]
        [ForeignKey("TargetId")]
        public Category Target { get; set; }
    }

    public class CategoryLocatorDto : CategoryLocatorBase
    {
        // Navigation properties
        [Comment("It represents CategoryType")]
        public CategoryTypeShortDto Source { get; set; }
        [Comment("It represents Category")]
        public CategoryShortDto Target { get; set; }
    }

    public class CategoryLocatorShortDto : CategoryLocatorBase
    {
    }

    public class CategoryLocatorModel : CategoryLocatorBase
    {
    }
}
