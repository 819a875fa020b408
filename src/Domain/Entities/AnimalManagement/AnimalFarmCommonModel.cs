/*
 * Model shape of an animal farm record, carrying only AnimalFarmCommonBase fields.
 */
using FenlaLin.Domain.Entities.AnimalManagement;

namespace FenlaLin.Domain.Entities.AnimalManagement
{
    public class AnimalFarmCommonModel : AnimalFarmCommonBase
    {
    }
}
