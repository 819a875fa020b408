/*
 * Adds nothing, so it carries every DiseaseClassCommonBase scalar field.
 */
namespace FenlaLin.Domain.Entities.MedicalTreatments
{
    public class DiseaseClassCommonShortDto: DiseaseClassCommonBase {
              
        
    }
}
