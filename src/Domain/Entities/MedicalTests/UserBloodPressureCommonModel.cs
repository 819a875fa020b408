/*
 * Adds nothing to UserBloodPressureCommonBase, giving the record's columns without any related
 * records.
 */
namespace FenlaLin.Domain.Entities.MedicalTests;

public class UserBloodPressureCommonModel: UserBloodPressureCommonBase
{
}
