/*
 * Stores directed, weighted links from one Subcategory to another, optionally qualified by a
 * linking key and a profession, with a rule, a reason and an optional time window.
 * SubcategorySelfMap adds Source and Target navigations, and SubcategorySelfMapDto replaces them
 * with short DTOs. SubcategorySelfMapConfiguration maps the entity to the SubcategorySelfMaps
 * table, blocks cascading deletes from either end, allows one row per source, target, linking key
 * and profession combination, indexes lookups by source and by target, and adds database checks on
 * the time window, self-links and weight.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public abstract class SubcategorySelfMapBase : MainBaseEntity<long>, IHasSourceTarget<long, long>, IMapLink
    {
        // -------------------------------
        // Required FKs
        // -------------------------------
        public long SourceId { get; set; }
        /// <summary>
        /// SourceId and TargetId must differ; CK_SubcategorySelfMap_NoSelf rejects a row such as 42
        /// to 42 at the database.
        /// </summary>
        public long TargetId { get; set; }

        // -------------------------------
        // Optional LinkingKey + SubcategoryValue
        // -------------------------------

        public int? LinkingKeyId { get; set; }            // SubcategoryValue.SourceId = type = LinkingKey(20761)
        public long? ProfessionId { get; set; }             // SubcategoryValue.TargetId = profession/career Subcategory

        // -------------------------------
        // IMapLink semantics
        // -------------------------------
        public MapRule? Rule { get; set; }                  // required in interface, nullable in DB
        /// <summary>
        /// Null means unweighted; a non-null value outside 0..1, such as 1.5, fails
        /// CK_SubcategorySelfMap_Weight_0_1 on save.
        /// </summary>
        public double? Weight { get; set; }                 // 0..1

        public string? Reason { get; set; }

        /// <summary>
        /// Either bound may be null for an open-ended window; when both are set, Start must be at
        /// or before End, and equal values pass.
        /// </summary>
        public DateTimeOffset? Start { get; set; }
        public DateTimeOffset? End { get; set; }

        public override int EntityKey => 20767;
    }

    public class SubcategorySelfMap : SubcategorySelfMapBase, IHasSourceTargetRelation<Subcategory, Subcategory>
    {
        [ForeignKey("SourceId")]
        public Subcategory? Source { get; set; }

        [ForeignKey("TargetId")]
        public Subcategory? Target { get; set; }

    }
    public class SubcategorySelfMapDto : SubcategorySelfMapBase
    {
        public SubcategoryShortDto? Source { get; set; }
        public SubcategoryShortDto? Target { get; set; }

    }
    public class SubcategorySelfMapShortDto : SubcategorySelfMapBase
    {
    }
    public class SubcategorySelfMapModel : SubcategorySelfMapBase
    {
    }
    public class SubcategorySelfMapConfiguration : IEntityTypeConfiguration<SubcategorySelfMap>
    {
        public void Configure(EntityTypeBuilder<SubcategorySelfMap> b)
        {
            b.ToTable("SubcategorySelfMaps");

            // -------------------------------
            // FKs (no cascade by design)
            // -------------------------------
            b.HasOne(x => x.Source)
                .WithMany()
                .HasForeignKey(x => x.SourceId)
                .OnDelete(DeleteBehavior.Restrict)
                .HasConstraintName("FK_SubcategorySelfMap_Source");

            // With Restrict on both ends, deleting a Subcategory that is still the source or
            // target of any link fails until those links are removed.
            b.HasOne(x => x.Target)
                .WithMany()
                .HasForeignKey(x => x.TargetId)
                .OnDelete(DeleteBehavior.Restrict)
                .HasConstraintName("FK_SubcategorySelfMap_Target");

            // -------------------------------
            // Indexes
            // -------------------------------

            // store-from: ugyanaz a source-target-linkingkey-profession nem szerepelhet duplán
            b.HasIndex(x => new { x.SourceId, x.TargetId, x.LinkingKeyId, x.ProfessionId })
                .IsUnique()
                .HasDatabaseName("UX_SubcategorySelfMap_Source_Target_LinkingKey_Profession");

            // IsActive is inherited from the base entity; this index serves listing a
            // subcategory's outgoing links filtered by that flag.
            b.HasIndex(x => new { x.SourceId, x.IsActive })
                .HasDatabaseName("IX_SubcategorySelfMap_Source_IsActive");

            // Mirror of the previous index for incoming links, looked up by TargetId.
            b.HasIndex(x => new { x.TargetId, x.IsActive })
                .HasDatabaseName("IX_SubcategorySelfMap_Target_IsActive");

            // -------------------------------
            // Check constraints
            // -------------------------------
            b.HasCheckConstraint("CK_SubcategorySelfMap_Time",
                "\"Start\" IS NULL OR \"End\" IS NULL OR \"Start\" <= \"End\"");

            b.HasCheckConstraint("CK_SubcategorySelfMap_NoSelf",
                "\"SourceId\" <> \"TargetId\"");

            b.HasCheckConstraint("CK_SubcategorySelfMap_Weight_0_1",
                "\"Weight\" IS NULL OR (\"Weight\" >= 0 AND \"Weight\" <= 1)");


            // RowVersion becomes a concurrency token: EF adds its original value to the update or
            // delete condition, and a row changed by someone else in the meantime makes
            // SaveChanges throw DbUpdateConcurrencyException.
            b.Property(x => x.RowVersion).IsRowVersion();


        }
    }
}
