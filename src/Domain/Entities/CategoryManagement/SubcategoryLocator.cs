using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Example: Category -> Subcategory where TargetId = Subcategory with Target.SubcategoryTypeId = LinkingKeyProfession
    /// </summary>
    public class SubcategoryLocatorBase : MainBaseEntity<long>, IHasSourceTarget<long, long>, IMapLink
    {
        // -------------------------------
        // Required foreign keys
        // -------------------------------
        [Comment("It represents CategoryId")]
        public long SourceId { get; set; }          // Category.Id

        /// <summary>
        /// The required foreign key to the subcategory; together with SourceId it forms the edge
        /// that this row records.
        /// </summary>
        [Comment("It represents SubcategoryId")]
        public long TargetId { get; set; }          // Subcategory.Id whose Target.SubcategoryTypeId = 20712

        // -------------------------------
        // Optional LinkingKey with predefined SubcategoryTypeId(s)
        // Hierarchy: Category -> Subcategory (this map) -> LinkingKey(20761) -> LinkingKeyValue (SourceId LinkingKey, TargetId profession subcategory)
        // -------------------------------
        public string? Notes { get; set; }
        /// <summary>
        /// Part of the unique edge key below; a null here still counts as a value for the index in
        /// PostgreSQL, so duplicate rows with a null are not blocked.
        /// </summary>
        public int? LinkingKeyId { get; set; }      // Linking/key LinkingKey.Id (use 20761 "key or linking - survey to a distinguished outcome")

        public long? ProfessionId { get; set; }     // Subcategory.SubcategoryTypeId = 20712 (Career / profession)

        // -------------------------------
        // IMapLink mapping semantics
        // -------------------------------
        public MapRule? Rule { get; set; }          // Required in entity, nullable in DB
        /// <summary>
        /// Kept within 0 to 1 by the check constraint in the configuration, with null also allowed.
        /// </summary>
        public double? Weight { get; set; }         // 0..1

        public override int EntityKey => 20765;
    }
    /// <summary>
    /// The mapped entity, linking one category to one subcategory.
    /// </summary>
    public class SubcategoryLocator : SubcategoryLocatorBase, IHasSourceTargetRelation<Category, Subcategory>
    {
        /// <summary>
        /// Proposed navigation: Source -> LinkIn -> Target
        /// </summary>
        [Comment("It represents Category")]
        [ForeignKey(nameof(SourceId))]
        public Category? Source { get; set; }   // Category

        [Comment("It represents Subcategory")]
        [ForeignKey(nameof(TargetId))]
        public Subcategory? Target { get; set; }   // Subcategory
    }
    /// <summary>
    /// Carries short DTOs instead of the entity navigations.
    /// </summary>
    public class SubcategoryLocatorDto : SubcategoryLocatorBase
    {
        [Comment("It represents Category")]
        public CategoryShortDto? Source { get; set; }   // Category

        [Comment("It represents Subcategory")]
        public SubcategoryShortDto? Target { get; set; }   // Subcategory


    }
    public class SubcategoryLocatorShortDto : SubcategoryLocatorBase
    {
    }
    public class SubcategoryLocatorModel : SubcategoryLocatorBase
    {
    }
    /// <summary>
    /// Table, index, foreign key and check setup for the locator table.
    /// </summary>
    public class SubcategoryLocatorConfiguration : IEntityTypeConfiguration<SubcategoryLocator>
    {
        public void Configure(EntityTypeBuilder<SubcategoryLocator> b)
        {
            b.ToTable("SubcategoryLocators");


            // Common search: category -> linking key/profession
            b.HasIndex(x => new { x.SourceId, x.LinkingKeyId, })
             .HasDatabaseName("IX_SubcategoryLocator_Category_LinkingKey");

            // Its leading columns match the index above, so that narrower index may be redundant
            // for lookups.
            b.HasIndex(x => new { x.SourceId, x.LinkingKeyId, x.ProfessionId })
             .HasDatabaseName("IX_SubcategoryLocator_Category_LinkingKey_Profession");

            // Strongly recommended: unique edges
            b.HasIndex(x => new { x.SourceId, x.TargetId, x.LinkingKeyId, x.ProfessionId })
             .IsUnique()
             .HasDatabaseName("UX_SubcategoryLocator_Category_Subcategory_LinkKey_Profession");

            // Relationships: no cascade deletes on biztonság kedvéért (hierarchy safety)
            b.HasOne(x => x.Source)
             .WithMany()
             .HasForeignKey(x => x.SourceId)
             .OnDelete(DeleteBehavior.Restrict)
             .HasConstraintName("FK_SubcategoryLocator_Category");

            // Restrict means a subcategory still referenced here cannot be deleted until its
            // locator rows are removed.
            b.HasOne(x => x.Target)
             .WithMany()
             .HasForeignKey(x => x.TargetId)
             .OnDelete(DeleteBehavior.Restrict)
             .HasConstraintName("FK_SubcategoryLocator_Subcategory");

            // Optional: enforce Weight in [0..1]
            b.HasCheckConstraint("CK_SubcategoryLocator_Weight_0_1",
                "\"Weight\" IS NULL OR (\"Weight\" >= 0 AND \"Weight\" <= 1)");

            // Marked as a concurrency token, so an update that loses a race fails with
            // DbUpdateConcurrencyException instead of overwriting.
            b.Property(x => x.RowVersion).IsRowVersion();

        }
    }
    /// <summary>
    /// Query helpers that compose Where clauses and are translated to SQL; they do not execute the
    /// query.
    /// </summary>
    public static class SubcategoryLocatorTextQueryExtensions
    {
        /// <summary>
        /// Szűrés profession subcategory ID-ra (pl. 23094).
        /// </summary>
        public static IQueryable<SubcategoryLocator> ForProfession(
            this IQueryable<SubcategoryLocator> q,
            long professionId)
            => q.Where(x => x.ProfessionId == professionId);

        /// <summary>
        /// Szűrés linking key szintű keywordre (pl. 23095).
        /// </summary>
        public static IQueryable<SubcategoryLocator> ForLinkingKey(
            this IQueryable<SubcategoryLocator> q,
            int linkingKeyId)
            => q.Where(x => x.LinkingKeyId == linkingKeyId);

        /// <summary>
        /// Opcionális: Weight alapján szűrés (pl. confidence threshold).
        /// </summary>
        public static IQueryable<SubcategoryLocator> WhereWeightBetween(
            this IQueryable<SubcategoryLocator> q,
            double min,
            double max)
            => q.Where(x => x.Weight != null && x.Weight >= min && x.Weight <= max);
    }

}
