using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public static class ServiceHourModelBuilderExtensions
    {
        /// <summary>
        /// The checks below belong to the ServiceHour table, so ServiceHourDto and ServiceHourModel
        /// values are only checked once saved as ServiceHour.
        /// </summary>
        public static ModelBuilder ConfigureServiceHour(this ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ServiceHour>(e =>
            {
                e.HasIndex(x => x.DayOfWeek);
                e.HasIndex(x => x.StartDateTime);
                e.HasIndex(x => x.EndDateTime);

                // Hours crossing midnight, such as 22:00 to 02:00, fail the open-before-close
                // check and must be split into two rows. OpenTime equal to CloseTime is rejected,
                // but EndDateTime equal to StartDateTime passes.
                e.ToTable(tb => {
                    // Ensure end >= start when both present
                    tb.HasCheckConstraint(
                        "ck_ui_srv_end_ge_start",
                        "(\"EndDateTime\" IS NULL OR \"StartDateTime\" IS NULL OR \"EndDateTime\" >= \"StartDateTime\")"
                    );

                    // Local times must be both NULL or both NOT NULL
                    tb.HasCheckConstraint(
                        "ck_ui_srv_local_pairing",
                        "(\"OpenTime\" IS NULL AND \"CloseTime\" IS NULL) OR " +
                        "(\"OpenTime\" IS NOT NULL AND \"CloseTime\" IS NOT NULL)"
                    );

                    // If both times present, OpenTime must be BEFORE CloseTime (no overnight)
                    tb.HasCheckConstraint(
                        "ck_ui_srv_open_before_close",
                        "(\"OpenTime\" IS NULL OR \"CloseTime\" IS NULL) OR (\"OpenTime\" < \"CloseTime\")"
                    );

                    // All-day events must have a time zone specified
                    tb.HasCheckConstraint(
                        "ck_ui_srv_all_day_requires_tz",
                        "(NOT \"IsAllDayEvent\") OR (\"TimeZoneId\" IS NOT NULL AND length(\"TimeZoneId\") > 0)"
                    );
                });

            });

            return modelBuilder;
        }

    }
}
