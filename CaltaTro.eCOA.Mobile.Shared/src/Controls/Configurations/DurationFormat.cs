/*
 * The units a duration shows: all three, or hours and minutes, or minutes and seconds.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public enum DurationFormat
    {
        HHMMSS,
        HHMM,
        MMSS,
    }
}
