namespace CaltaTro.eCOA.Mobile.Shared.Controls.Enums
{
    /// <summary>
    /// This enumeration defines the Time Picker's time format type.
    /// </summary>
    public enum TimeFormat
    {
        /// <summary>
        /// Declaration order gives TwelveHour the value 0.
        /// </summary>
        TwelveHour,
        TwentyFourHour
    }
}
