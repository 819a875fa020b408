/*
 * Adds nothing, so it is MedicineCommonBase made instantiable.
 */
namespace FenlaLin.Domain.Entities.MedicationManagement
{
    public class MedicineCommonModel: MedicineCommonBase {
              

    }
}
