/*
 * Names the parts a picker value can be built from: date parts, time parts, AM/PM, numeric parts,
 * and text.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public enum PickerComponent
    {
        Year,
        Month,
        Day,
        Hour,
        Minute,
        Second,
        AmPm,
        Characteristic,
        Mantissa,
        Text
    }
}
