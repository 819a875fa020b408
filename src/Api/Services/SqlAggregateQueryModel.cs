/*
 * Holds only an entity type name, exposed through the IJsonEntityType contract.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Api.Services;

public class SqlAggregateQueryModel : IJsonEntityType
{
    public string EntityType { get; set; }
}
