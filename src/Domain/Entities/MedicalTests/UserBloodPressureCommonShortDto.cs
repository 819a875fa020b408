/*
 * Holds the record's inherited columns only, with no nested objects for related records.
 */
namespace FenlaLin.Domain.Entities.MedicalTests;

public class UserBloodPressureCommonShortDto: UserBloodPressureCommonBase
{
}
