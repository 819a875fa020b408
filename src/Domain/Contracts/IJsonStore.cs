/*
 * Merges the entity and model JSON contracts with flags for model data, the converter and property
 * transformation, a process provider, operation and mapping types, column filters and a column
 * list.
 */
using FenlaLin.Common.Services;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Contracts
{
    /// <summary>
    /// Both bases inherit IJsonEntityType, so an implementer provides a single EntityType property.
    /// </summary>
    public interface IJsonStore : IJsonEntity, IJsonModel
    {
        bool UseModelData { get; set; }
        bool UseJsonStoreConverter { get; set; }
        string ProcessProvider { get; set; }
        bool ProcessPropertyTransformation { get; set; }
        DBOperationType OperationType { get; set; }
        MappingType MappingType { get; set; }
        ICollection<FilterColumn> Filter { get; set; }
        string[] Columns { get; set; }
    }
}
