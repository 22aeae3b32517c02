/*
 * Holds a text to display and whether that item is enabled.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class PreviewWindowItem
	{
        public string DisplayText { get; set; }
        public bool IsEnabled { get; set; }
    }
}
