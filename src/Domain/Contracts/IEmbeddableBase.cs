/*
 * Embedding metadata: the model name, the creation time, and a read-only Content string that is
 * excluded from mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts;
public interface IEmbeddableBase
{
    [StringLength(MaxLength.Range256)]
    string EmbeddingModel { get; set; }
    DateTime? EmbeddingCreatedAt { get; set; }

    [NotMapped]
    string Content { get; }
}
