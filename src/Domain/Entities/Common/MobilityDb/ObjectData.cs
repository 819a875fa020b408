/*
 * Describes one timestamped sensor reading tied to a transaction and a point, and optionally to an
 * object and a proposer. Acceleration, temperature, humidity, pressure, battery, signal and
 * metadata are all kept as strings. The entity, DTO, short DTO and model add nothing to the shared
 * base.
 */
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Common.MobilityDb;
public class ObjectDataBase: BaseEntity
{
    public override int EntityKey => 11605;

    public long? SubcategoryId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid TransactionId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    public Guid PointId { get; set; }
    [Column(TypeName = "timestamptz")]
    public DateTime Timestamp { get; set; }
    public string? Acceleration { get; set; }
    public string? Temperature { get; set; }
    public string? Humidity { get; set; }
    public string? Pressure { get; set; }
    public string? BatteryLevel { get; set; }
    public string? SignalStrength { get; set; }
    public string? Metadata { get; set; }

}

public class ObjectData: ObjectDataBase
{
}
public class ObjectDataDto: ObjectDataBase
{
}
public class ObjectDataShortDto: ObjectDataBase
{
}

public class ObjectDataModel: ObjectDataBase
{
}
