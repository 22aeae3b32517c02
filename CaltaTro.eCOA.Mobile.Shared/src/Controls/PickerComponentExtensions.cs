namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Sorts picker parts into date or time groups so callers can tell which kind of wheel they
    /// handle.
    /// </summary>
    public static class PickerComponentExtensions
    {
        /// <summary>
        /// Check if a specific component is a part of date
        /// </summary>
        public static bool IsDateComponent(this PickerComponent component)
        {
            if (component == PickerComponent.Day || component == PickerComponent.Month || component == PickerComponent.Year)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if a specific component is a part of time
        /// </summary>
        public static bool IsTimeComponent(this PickerComponent component)
        {
            // Second counts as a time part though the time picker here shows no seconds wheel.
            if (component == PickerComponent.Hour || component == PickerComponent.Minute || component == PickerComponent.Second || component == PickerComponent.AmPm)
            {
                return true;
            }

            return false;
        }
    }
}
