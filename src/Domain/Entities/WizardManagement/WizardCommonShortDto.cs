/*
 * Adds nothing to WizardCommonBase and only provides another type carrying the inherited fields.
 */
namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class WizardCommonShortDto : WizardCommonBase
    {

    }
}
