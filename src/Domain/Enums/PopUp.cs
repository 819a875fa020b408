/*
 * Kinds of dialog box; None, which is zero, is the default value.
 */
namespace FenlaLin.Domain.Enums;

public enum PopUp
{
    None=0,
    AlertBox=1,
    ConfirmBox=2, 
    PromptBox=3, 
    FormBox=4,
}
