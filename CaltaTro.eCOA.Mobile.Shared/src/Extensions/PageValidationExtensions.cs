/*
 * Maps a page validation's message type text to a popup icon type. It matches Error, Confirmation
 * and Information without regard to case and falls back to no icon.
 */
using System;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class PageValidationExtensions
    {
        public static PopupMessageType GetPopupMessageType(this PageValidation validation)
        {
            // A null validation or a null message type becomes an empty string, which matches no
            // branch, so the result stays NoIcon.
            var validationType = validation?.MessageType ?? string.Empty;
            var popupMessageType = PopupMessageType.NoIcon;

            if (validationType.Equals("Error", StringComparison.OrdinalIgnoreCase))
            {
                popupMessageType = PopupMessageType.Error;
            }
            else if (validationType.Equals("Confirmation", StringComparison.OrdinalIgnoreCase))
            {
                popupMessageType = PopupMessageType.Confirmation;
            }
            else if (validationType.Equals("Information", StringComparison.OrdinalIgnoreCase))
            {
                popupMessageType = PopupMessageType.Information;
            }

            return popupMessageType;
        }
    }
}
