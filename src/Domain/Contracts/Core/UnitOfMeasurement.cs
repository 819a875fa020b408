using System;

namespace FenlaLin.Domain.Contracts.Core
{
    public class UnitOfMeasurement
    {
        public Guid UnitOfMeasurementId { get; set; }
        public decimal CurrentValue { get; set; }

        /// <summary>
        /// Null means confirmation is unknown, which is distinct from false.
        /// </summary>
        public bool? IsMeasurementConfirmed { get; set; }

        /// <summary>
        /// DateTime keeps its Kind across serialisation; readers should not assume UTC unless the
        /// sender sets it.
        /// </summary>
        public DateTime MeasurementTimestamp { get; set; }

        /// <summary>
        /// Nothing here checks that MinValue is at most MaxValue or that CurrentValue lies between
        /// them.
        /// </summary>
        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        /// <summary>
        /// Optional reference to the object (e.g., USER, DEVICE) that owns this measurement.
        /// Used with ObjectAffiliationKey to scope the measurement.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Optional reference to the affiliation key (e.g., GLOBAL_USER_OBJECTS).
        /// Defines the group/dimension of the ObjectId.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Optional subcategory within the unit type (e.g., DeviceId if unit type is BATTERYLEVEL).
        /// </summary>
        public long? SubCategoryTypeId { get; set; }
    }
}
