/*
 * Adds nothing to ChoiceCommonBase and only provides another type carrying the inherited fields.
 */
namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class ChoiceCommonShortDto : ChoiceCommonBase
    {
    }
}
