using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Settings;
/// <summary>
/// تنظیمات ستون‌ها در نمایش لیست 
/// </summary>
[BsonCollection("listcolumns")]
public class ListColumn : MainBaseEntity
{
    /// <summary>
    /// کاربر 
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// This is a fixed key for this entity type. It must not change once data refers to it.
    /// </summary>
    public override int EntityKey => 33434;

    /// <summary>
    /// تنظیمات   نمایش
    /// </summary>
    public string? Settings { get; set; }

    /// <summary>
    /// ایکون
    /// </summary>
    public string? GlyphIcon { get; set; }

    /// <summary>
    /// زیر گروه  کوئری
    /// </summary>
    public long? SubcategoryId { get; set; }


    public NpgsqlPoint? Geom { get; set; }

    public byte[]? QrCode { get; set; }


    /// <summary>
    /// CorrelationId is the Mongo document id. It is not mapped for EF, and neither are Version and
    /// CurrentState.
    /// </summary>
    [BsonId]
    [NotMapped]
    public Guid CorrelationId { get; set; }
    [NotMapped]
    public int Version { get; set; }


    [NotMapped]
    public int CurrentState { get; set; }



}
