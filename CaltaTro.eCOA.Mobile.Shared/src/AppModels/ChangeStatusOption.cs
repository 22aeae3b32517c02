/*
 * Pairs a display text with a boolean value, exposing the text through IDisplayText.
 */
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class ChangeStatusOption : IDisplayText
    {
        public string ChoiceText { get; set; }
        public bool ChoiceValue { get; set; }

        public string DisplayText => ChoiceText;
    }
}
