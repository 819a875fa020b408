/*
 * Adds nothing and carries every MedicineCommonBase member unchanged.
 */
namespace FenlaLin.Domain.Entities.MedicationManagement
{
    public class MedicineCommonShortDto: MedicineCommonBase {
              
        
    }
}
