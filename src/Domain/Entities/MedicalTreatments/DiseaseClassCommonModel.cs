/*
 * Adds nothing, so it is exactly DiseaseClassCommonBase made instantiable.
 */
namespace FenlaLin.Domain.Entities.MedicalTreatments
{
    public class DiseaseClassCommonModel: DiseaseClassCommonBase {
              

    }
}
