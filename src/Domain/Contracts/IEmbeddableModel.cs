/*
 * Name, title, a PropertyTypeEnum value and an optional prompt id shared by embeddable models.
 */
using FenlaLin.Domain.Entities.BucketManager.Enum;

namespace FenlaLin.Domain.Contracts;
public interface IEmbeddableModel
{
    string Name { get; set; }
    string Title { get; set; }
    PropertyTypeEnum PropertyType { get; set; }
    Guid? PromptId { get; set; }
}
