/*
 * Same members as FormCommonModel: inherited scalar columns and ids, no nested objects.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class FormCommonShortDto: FormCommonBase
    {
        
    }
}
