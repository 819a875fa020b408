/*
 * Empty subclass of WizardCommonBase that gives the inherited fields a separate model type.
 */
namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class WizardCommonModel : WizardCommonBase
    {
    }
}
