/*
 * Optional apparatus id with its name and description.
 */
using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Contracts;

public interface IApparatusInfo
{
    Guid? ApparatusId { get; set; }
    string ApparatusName { get; set; }
    string Description { get; set; }
}
