/*
 * Backs a text picker whose values are a "-" placeholder followed by the choice texts in sort
 * order, with ValueIndex pointing at the current entry. The constructor builds that array and
 * then, if a saved value exists, finds it by text or by Guid key and moves the index onto it.
 * GetSelectedValue reports either the chosen text or its key, depending on the configuration. A
 * result of "-" means nothing is chosen, which Status turns into InValid for required pickers and
 * NotSelected otherwise.
 */
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// A PickerControl that holds text values and can be set by index or error.
    /// </summary>
    public class TextPickerControlService : PickerServiceBase
    {
        public TextPickerConfiguration Configuration { get; private set; }

        public string[] TextValues { get; private set; }
        public int ValueIndex { get; private set; }

        public bool RefreshTextValues { get; set; }

        public TextPickerControlService(TextPickerConfiguration configuration) : base(configuration.IsRequired)
        {
            Configuration = configuration;
            SetInitialValues();

            // Load a previously selected value.
            if (!string.IsNullOrWhiteSpace(Configuration.CurrentSelectedValue) && Configuration.CurrentSelectedValue != "-")
            {
                // A saved "-" is skipped, so a stored empty selection leaves the picker on the
                // placeholder.
                SetSelectedValue(configuration.CurrentSelectedValue);
            }
        }

        public string GetSelectedValue()
        {
            var selectedValue = "-";

            // An index past the end of the array falls back to "-" instead of throwing.
            if (TextValues != null && TextValues.Length > ValueIndex)
            {
                selectedValue = (TextValues[ValueIndex]);
            }

            if (Configuration.UseKeyForSelectedValue && selectedValue != "-")
            {
                // Maps the text back to the first choice with that text, so choices with the same
                // text all report the first one's key, and a text with no matching choice reports
                // "-".
                selectedValue = Configuration.Choices.FirstOrDefault(c => c.Text == selectedValue)?.Key?.ToString() ?? "-";
            }

            return selectedValue;
        }

        // The status of the current selection (not valid).
        public override PickerStatus Status
        {
            get
            {
                return GetSelectedValue() == "-" ? (Configuration.IsRequired ? PickerStatus.InValid : PickerStatus.NotSelected) : PickerStatus.Selected;
            }
        }

        public override string GetFreeTextAnswer()
        {
            return GetSelectedValue();
        }

        public void UpdateTextValue(int newValueIndex)
        {
            ValueIndex = newValueIndex;

            // RefreshTextValues is only ever set to true in this class and never cleared here.
            if (MoveEmptyControlIndicator(PickerComponent.Text))
            {
                RefreshTextValues = true;
            }
        }

        /// <summary>
        /// Set the initial values.
        /// </summary>
        private void SetInitialValues()
        {
            var orderedValues = Configuration.Choices.OrderBy(c => c.SortOrder).Select(c => c.Text).ToList();
            // Index 0 is always the placeholder, so sorted choices "Low" and "High" give ["-",
            // "Low", "High"].
            orderedValues.Insert(0, "-");
            TextValues = orderedValues.ToArray();

            ValueIndex = 0;
        }

        /// <summary>
        /// This is used when returning to a question thats already been answered.
        /// </summary>
        private void SetSelectedValue(string selectedValue)
        {
            // Find the selectedValue's index. Update the control with it. If not found, don't update.
            var selectedValueString = System.Guid.TryParse(selectedValue, out var selectedKey)
                ? Configuration.Choices.FirstOrDefault(c => c.Key == selectedKey)?.Text
                : selectedValue;
            // A Guid that matches no choice key leaves the placeholder selected, while a non-Guid
            // value is searched for as plain text.
            if (selectedValueString == null)
            {
                return;
            }
            var selectedValueIndex = GetSelectedValueIndex(TextValues, selectedValueString, ValueIndex);
            if (selectedValueIndex > -1)
            {
                // The array is replaced here, so the index is looked up again in the new array
                // rather than reused.
                TextValues = RemoveDefaultValueFromArray(TextValues, selectedValueIndex);
                ValueIndex = GetSelectedValueIndex(TextValues, selectedValueString, ValueIndex);
            }
        }

        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            // Ignores the component and always reports no move of the empty indicator.
            return (TextValues, ValueIndex, false);
        }

        internal override void SetControlComponentState
        (
            PickerComponent component,
            string[] values = null,
            int index = -1,
            bool emptyIndicatorMoved = true
        )
        {
            // Method is not used by this control.
        }
    }
}
