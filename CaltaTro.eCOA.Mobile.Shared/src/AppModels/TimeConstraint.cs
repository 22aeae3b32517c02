/*
 * Holds a minimum and a maximum time of day, each stored as a separate hour and minute integer.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class TimeConstraint
    {
        public int MinimumHour { get; set; }
        public int MinimumMinute { get; set; }

        public int MaximumHour { get; set; }
        public int MaximumMinute { get; set; }
    }
}
