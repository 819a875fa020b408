/*
 * Short transfer shape of an animal farm record, without related records.
 */
using FenlaLin.Domain.Entities.AnimalManagement;

namespace FenlaLin.Domain.Entities.AnimalManagement
{
    public class AnimalFarmCommonShortDto : AnimalFarmCommonBase
    {
    }
}
