/*
 * UI composition kinds; Premeditated is zero, so it is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum UiComponent
{
    Premeditated=0,
    RightPanel=1,
    Component=2,
    NewComponent=3,
    MergeComponent=4,
    SplitComponent=5,
    Wizard=6,
    NewWizard=7,
}
