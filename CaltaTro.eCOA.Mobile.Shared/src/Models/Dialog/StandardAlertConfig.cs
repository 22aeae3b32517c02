/*
 * Dialog fields shared by alert and confirm configurations: button text, title, message and
 * message type.
 */
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Dialog
{
    public abstract class StandardAlertConfig
    {
        public string OkText { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public PopupMessageType PopupMessageType { get; set; }
    }
}
