/*
 * Icon choice for popup messages. NoIcon is 0 and is therefore the default value.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    public enum PopupMessageType
    {
        NoIcon,
        Information,
        Confirmation,
        Error
    }
}
