/*
 * Empty subclass of ChoiceCommonBase that gives the inherited fields a separate model type.
 */
namespace FenlaLin.Domain.Entities.WizardManagement
{
    public class ChoiceCommonModel : ChoiceCommonBase
    {

    }
}
