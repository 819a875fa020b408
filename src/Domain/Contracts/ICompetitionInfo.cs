/*
 * Optional competition id with a name and optional start and end dates.
 */
using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Contracts;

public interface ICompetitionInfo
{
    Guid? CompetitionId { get; set; }
    string Name { get; set; }
    DateTime? StartDate { get; set; }
    DateTime? EndDate { get; set; }
}
