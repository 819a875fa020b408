/*
 * Shared shape for a weekly service-hour slot, used by the entity and all its transfer types. It
 * carries absolute start and end instants, local open and close times, a day of week, and slot and
 * shift counts. The ServiceHour model configuration adds database checks on these columns: the end
 * must not precede the start, the local times must be set together, open must come before close,
 * and an all-day row must have a time zone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ServiceHourBase :
        MainSubCategoryBaseEntity<long>,
        ITimeDuration,
        ITime
    {
        /// <summary>
        /// Fixed key value, which ServiceHour and each DTO and model type inherit unchanged.
        /// </summary>
        public override int EntityKey => 90210;

        [MaxLength(100)]
        public string? TimeZoneId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL timestamptz, so the instant is kept and the offset is normalised;
        /// the check ck_ui_srv_end_ge_start compares it with EndDateTime only when both are
        /// non-null.
        /// </summary>
        [Column(TypeName = "timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [Column(TypeName = "timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Nullable, so a service hour may exist with no owning category.
        /// </summary>
        public long? CategoryId { get; set; } // FK

        /// <summary>
        /// When true, the check ck_ui_srv_all_day_requires_tz rejects a null or empty TimeZoneId.
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        public DayOfWeek DayOfWeek { get; set; }

        /// <summary>
        /// Open and close are plain time-of-day values that must both be null or both be set, with
        /// Open &lt; Close; for example, 22:00–02:00 is rejected, so an overnight span needs two
        /// rows.
        /// </summary>
        [Column(TypeName = "time")] public TimeSpan? OpenTime { get; set; }
        [Column(TypeName = "time")] public TimeSpan? CloseTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
    }
}
