using System;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Control service for a digit picker.
    /// </summary>
    public class DigitPickerControlService : PickerServiceBase
    {
        private bool emptyCharacteristicIndicatorMoved;

        public NumericPickerConfiguration Configuration { get; }

        public string[] CharacteristicValues { get; private set; }

        public int CharacteristicIndex { get; private set; }

        public bool RefreshCharacteristicValues { get; set; }

        /// <summary>
        /// Determines if the control is limited to the minimum value setting.
        /// Null means the control has not been limited.
        /// True means it is.
        /// </summary>
        private bool? isLimitedToMin { get; set; }

        /// <summary>
        /// Determines if the control is limited to the maximum value setting.
        /// Null means the control has not been limited.
        /// True means it is.
        /// </summary>
        private bool? isLimitedToMax { get; set; }

        /// <summary>
        /// Determines if the control is limited to the zero value setting.
        /// Null means the control has not been limited.
        /// True means it is.
        /// False means it is undefined/it is limited to something else.
        /// </summary>
        private bool? isForcedToZero { get; set; }

        /// <summary>
        /// The number is split on '.', so each part must hold a value. All parts empty means blank,
        /// which is InValid when the question is required. Only some parts empty is always InValid.
        /// </summary>
        public override PickerStatus Status
        {
            get
            {
                string[] parts = GetSelectedNumber().Split('.');
                if (parts.All(i => i == emptyIndicator))
                {
                    return Configuration.IsRequired ? PickerStatus.InValid : PickerStatus.NotSelected;
                }
                else if (parts.Any(i => i == emptyIndicator))
                {
                    return PickerStatus.InValid;
                }
                else
                {
                    return PickerStatus.Selected;
                }
            }
        }

        /// <summary>
        /// Update Characteristic
        /// </summary>
        /// <param name="newValueIndex">Value as index from current list</param>
        public void UpdateCharacterisitic(int newValueIndex)
        {
            CharacteristicIndex = newValueIndex;
            RefreshCharacteristicValues = MoveEmptyControlIndicator(PickerComponent.Characteristic);
        }

        /// <summary>
        /// Get Selected Number as string (with decimal and then digits)
        /// </summary>
        /// <returns>Selected Number</returns>
        public string GetSelectedNumber()
        {
            // An index past the end of the list reads as blank instead of throwing.
            if (CharacteristicIndex < CharacteristicValues.Length)
            {
                return CharacteristicValues[CharacteristicIndex];
            }
            return emptyIndicator;
        }

        public DigitPickerControlService(NumericPickerConfiguration numericPickerConfiguration) : base(numericPickerConfiguration.IsRequired)
        {
            Configuration = numericPickerConfiguration;
            SetInitialValues();

            if (Configuration.CurrentSelectedNumber.HasValue)
            {
                SetSelectedValue(Configuration.CurrentSelectedNumber.Value);
            }
        }

        /// <summary>
        /// Sets the initial values for the component.
        /// </summary>
        public void ResetMinValues(bool limitToMinimum = true)
        {
			// These tri-state flags skip rebuilding the list when the same limit is asked for
			// twice in a row. Each reset clears the other flags, so switching from one mode to
			// another always rebuilds.
			if (isLimitedToMin != null && limitToMinimum == isLimitedToMin && isLimitedToMax == null)
			{
				return;
			}

            isLimitedToMin = limitToMinimum;
            isLimitedToMax = null;
            isForcedToZero = null;

            int min = limitToMinimum ? Configuration.MinValue : 0;

            SetValues(min, 9);
        }

        /// <summary>
        /// Sets the initial values for the component.
        /// </summary>
        public void ResetMaxValues(bool limitToMaximum = true)
        {
			if (isLimitedToMax != null && limitToMaximum == isLimitedToMax && isLimitedToMin == null)
			{
				return;
			}

			isLimitedToMax = limitToMaximum;
            isLimitedToMin = null;
            isForcedToZero = null;

            int max = limitToMaximum ? Configuration.MaxValue : 9;

            SetValues(0, max);
        }

        /// <summary>
        /// Sets the initial values for the control.
        /// </summary>
        public void ResetMinAndMaxValues()
        {
			// This returns early once both flags are set to anything, even false from an earlier
			// ResetMaxValues(false) or ResetMinValues(false) call.
			if (isLimitedToMin != null && isLimitedToMax != null)
			{
				return;
			}

			isLimitedToMin = true;
            isLimitedToMax = true;
            isForcedToZero = null;

            int min = Configuration.MinValue;
            int max = Configuration.MaxValue;

            SetValues(min, max);
        }

        /// <summary>
        /// Sets the initial values for the control to zero.
        /// </summary>
        public void ForceToZero(bool limitToZero = true)
        {
			if (isForcedToZero != null && limitToZero == isForcedToZero)
			{
				return;
			}

			isForcedToZero = limitToZero;
            isLimitedToMax = null;
            isLimitedToMin = null;

            int max = limitToZero ? 0 : Configuration.MaxValue;

            SetValues(0, max);
        }

        /// <summary>
        /// Sets the initial values.
        /// </summary>
        private void SetInitialValues()
        {
            SetValues(Configuration.MinValue, Configuration.MaxValue);
        }

        /// <summary>
        /// Sets values given min and max.
        /// </summary>
        /// <param name="minValue">Minimum value</param>
        /// <param name="maxValue">Maximum value</param>
        private void SetValues(int minValue, int maxValue)
        {
            // An inverted range falls back to the full single-digit range of 0 to 9.
            if (minValue > maxValue)
            {
                // Reset to full list
                minValue = 0;
                maxValue = 9;
            }

            string currentValue = string.Empty;

            // Only keep the current value if:
            // 1. There is an existing list of values; and
            // 2. The current value is in this list (eg. current value is not a day of add - empty control indicator)
            if (CharacteristicValues != null && CharacteristicValues.Any())
            {
                // The current value is captured before the list is rebuilt so it can be reselected
                // below if it still exists.
                currentValue = CharacteristicValues[CharacteristicIndex];
            }

            // Each value is zero-padded to CharacteristicDigits. For example, with 2 digits, min 3
            // and max 12 give "03" through "12", which is 10 entries.
            var list = Enumerable.Range(minValue, (maxValue - minValue) + 1)
                                 .Select(i => i.ToString($"D{Configuration.CharacteristicDigits}"))
                                 .ToList();

            // The empty entry is placed where InitialValue would sit. For example, with min 3 and
            // InitialValue 5 it goes in at index 2, just before "05". If that position is outside
            // the list, it goes first.
            CharacteristicIndex = Configuration.InitialValue - minValue;
            CharacteristicIndex = CharacteristicIndex > list.Count - 1 || CharacteristicIndex < 0 ? 0 : CharacteristicIndex;

            list.Insert(CharacteristicIndex, emptyIndicator);
            
            CharacteristicValues = list.ToArray();

            // A kept value that is no longer in the range leaves the index on the empty entry.
            if (!string.IsNullOrEmpty(currentValue) && currentValue != emptyIndicator)
            {
                int index = Array.IndexOf(CharacteristicValues, currentValue);
                CharacteristicIndex = index >= 0 ? index : CharacteristicIndex;
            }
        }

        /// <summary>
        /// This sets the control to display a value entered when SelectedNumber is not null.
        /// </summary>
        /// <param name="selectedValue">Selected Value</param>
        private void SetSelectedValue(double selectedValue)
        {
            var integerPart = FloorDecimal(selectedValue);
            string valueString = integerPart.ToString($"D{Configuration.CharacteristicDigits}");

            // Once a preset value is found, the empty entry is dropped from the list and the index
            // is looked up again, because removing it shifts the positions.
            int selectedIndex = GetSelectedValueIndex(CharacteristicValues, valueString, CharacteristicIndex);
            if (selectedIndex > -1)
            {
                CharacteristicValues = RemoveDefaultValueFromArray(CharacteristicValues, selectedIndex);
                CharacteristicIndex = GetSelectedValueIndex(CharacteristicValues, valueString, CharacteristicIndex);
            }
        }

        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            string[] values = null;
            int index = -1;
            bool emptyIndicatorMoved = false;

            if (component == PickerComponent.Characteristic)
            {
                values = CharacteristicValues;
                index = CharacteristicIndex;
                emptyIndicatorMoved = emptyCharacteristicIndicatorMoved;
            }

            return (values, index, emptyIndicatorMoved);
        }

        /// <summary>
        /// Null values and index -1 mean "leave unchanged", but the moved flag is always
        /// overwritten.
        /// </summary>
        internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)
        {
            if (component == PickerComponent.Characteristic)
            {
                if (values != null)
                {
                    CharacteristicValues = values;
                }
                if (index != -1)
                {
                    CharacteristicIndex = index;
                }
                emptyCharacteristicIndicatorMoved = emptyIndicatorMoved;
            }
        }

        public override string GetFreeTextAnswer()
        {
            return GetSelectedNumber();
        }
          
    }
}
