/*
 * Picker selection state. InValid is 0 and is therefore the default value.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public enum PickerStatus
    {
        InValid,
        NotSelected,
        Selected
    }
}
