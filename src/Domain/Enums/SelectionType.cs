/*
 * Kinds of input control; Text is zero, so it is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum SelectionType
{
    Text = 0,
    Custom = 1,
    CheckBox = 2,
    RadioButton = 3,
    ToggleSwitch = 4,
    SingleSelectCombo = 5,
    MultiSelectCombo = 6,
    DatePicker = 7,
}
