/*
 * Flat output record with a nullable PostgreSQL point location, approval flags, and entity and
 * model payloads held as strings.
 */
namespace FenlaLin.Component.Models
{
    using System;
    using NpgsqlTypes;

    public class OutputEntityJsonModel
    {
        public virtual Guid Id { get; set; }
        public int ConsentKey { get; set; }

        public Nullable<NpgsqlPoint> Location { get; set; }
        public bool Result { get; set; }
        public Nullable<bool> IsApproved { get; set; }
        public Nullable<DateTime> ApprovedOn { get; set; }
        public string EntityData { get; set; }
        public string EntityType { get; set; }
        public string ModelType { get; set; }
        public string ModelData { get; set; }
        /// <summary>
        /// New records start active unless set otherwise.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }
}
