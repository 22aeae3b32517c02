/*
 * Shared default click delay of 500 for relay commands.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Constants
{
    public static class RelayCommandConstants
    {
        public const int DefaultClickDelay = 500;
    }
}
