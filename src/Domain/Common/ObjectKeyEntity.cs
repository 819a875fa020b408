using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Common;

/// <summary>
/// Görünen bir nesne anahtar değeri (örn: 00001-00000001) üretmek için temel sınıf.
/// Benzer nesne anahtarları üreten entity'lerin kullanması için.
/// </summary>
public abstract class ObjectKeyEntity : MainBaseEntity
{
    /// <summary>
    /// Bu entity türünü temsil eden benzersiz bir anahtar.
    /// Bu değer, görünen bir nesne anahtarına (00001-00000001) dönüştürmek için kullanılır.
    /// </summary>
    [NotMapped]
    public abstract override int EntityKey { get; }

    /// <summary>
    /// EntityKey ve SeqNo'dan hesaplanan sayısal nesne anahtarı.
    /// Atandığında SeqNo bu değerden ayarlanır.
    /// </summary>
    [Required]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public long ObjectKey
    {
        // EntityKey fills the digits above the lowest eight and SeqNo the lowest eight, e.g.
        // EntityKey 12 and SeqNo 345 give 1200000345. A SeqNo of 100000000 or more spills into the
        // EntityKey digits.
        get => (EntityKey * 100000000L) + SeqNo;
        // Only SeqNo is taken back; the upper digits are dropped because EntityKey is fixed per
        // type. A negative value gives a negative remainder.
        set => SeqNo = (int)(value % 100000000L);
    }

    /// <summary>
    /// İnsan tarafından okunabilir nesne numarası (örn: 00001-00000001).
    /// Bu her zaman EntityKey ve SeqNo'dan hesaplanır.
    /// </summary>
    [NotMapped]
    public string ObjectNo => $"{EntityKey:D5}-{SeqNo:D8}";

    /// <summary>
    /// Ana liste sıralaması için görüntüleme sırası.
    /// </summary>
    public int? DisplayOrder { get; set; }
}
