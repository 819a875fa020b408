/*
 * Adds indexes for lookups by weekday and by start or end timestamp to the WorkingShift entity,
 * plus check constraints on its time columns, and returns the same builder so that calls can be
 * chained.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public static class WorkingShiftModelBuilderExtensions
{
    public static ModelBuilder ConfigureWorkingShift(this ModelBuilder modelBuilder)
    {
        var e = modelBuilder.Entity<WorkingShift>();

        e.HasIndex(x => x.DayOfWeek);
        e.HasIndex(x => x.StartDateTime);
        e.HasIndex(x => x.EndDateTime);

        e.ToTable(tb =>
        {
            tb.HasCheckConstraint("ck_ui_shift_end_ge_start",
                "(\"EndDateTime\" IS NULL OR \"StartDateTime\" IS NULL OR \"EndDateTime\" >= \"StartDateTime\")");
            // Requires StartTime and EndTime to be both set or both null; the two values are not
            // compared, so an EndTime earlier than StartTime passes.
            tb.HasCheckConstraint("ck_ui_shift_local_order",
                "(\"StartTime\" IS NULL AND \"EndTime\" IS NULL) OR (\"StartTime\" IS NOT NULL AND \"EndTime\" IS NOT NULL)");
            // When both break bounds are set, BreakStart must not be later than BreakEnd; if only
            // one is null, the comparison yields NULL and the check accepts the row.
            tb.HasCheckConstraint("ck_ui_shift_break_order",
                "(\"BreakStart\" IS NULL AND \"BreakEnd\" IS NULL) OR (\"BreakStart\" <= \"BreakEnd\")");
            tb.HasCheckConstraint("ck_ui_shift_all_day_requires_tz",
                "(NOT \"IsAllDayEvent\") OR (\"TimeZoneId\" IS NOT NULL AND length(\"TimeZoneId\") > 0)");
        });

        return modelBuilder;
    }
}
