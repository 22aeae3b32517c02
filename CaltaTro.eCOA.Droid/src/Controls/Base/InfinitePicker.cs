/*
 * A number picker that keeps the string array it displays, so that its methods exported to Java
 * can report those entries and step through them by index.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace CaltaTro.eCOA.Droid.Controls.Base
{
    public class InfinitePicker : NumberPicker
    {
        /// <summary>
        /// Called by SpinnerOnValueChanged with the picker, 0 as the old value and the current
        /// Value.
        /// </summary>
        public Action<NumberPicker,  int, int> didValueChanged { get; set; }
        string[] models;
        public InfinitePicker(Android.Views.ContextThemeWrapper contextThemeWrapper, string[] models) : base(contextThemeWrapper)
        {
            this.models = models;
        }

        public void UpdateModels(string[] models)
        {
            this.models = models;
        }

        /// <summary>
        /// Finds the first entry equal to the one shown and returns the neighbouring index as text:
        /// "up" adds one, and any other argument subtracts one. With more than three entries the
        /// index wraps, so stepping up from Value 4 of 5 gives "0" and stepping down from index 0
        /// gives "4". With three or fewer entries, stepping past either end returns an empty
        /// string.
        /// </summary>
        [Export("GetValueOnSpinnerToTap")]
        public string GetValueOnSpinnerToTap(string arg)
        {
            var selectedValue = string.Empty;
            for (int i = 0; i < models.Length; i++)
            {
                if (models[i] == models[Value])
                {
                    i = (arg == "up" ? i + 1 : i - 1);

                    if (models.Length > 3)
                    {
                        if (i >= models.Length)
                        {
                            selectedValue = "0";
                            break;
                        }

                        if (i < 0)
                        {
                            selectedValue = (models.Length - 1).ToString();
                            break;
                        }
                        selectedValue = i.ToString();
                        break;
                    }
                    else
                    {
                        if (models.Length <= 3 && i >= 0 && i < models.Length)
                        {
                            selectedValue = i.ToString();
                            break;
                        }
                    }
                    break;

                }
            }
            return selectedValue;
        }

        [Export("SelectedChoices")]
        public string SelectedChoices()
        {
            return models[Value];
        }

        [Export("MinimumValueAndNumberOfValuesInSpinner")]
        public string MinimumValueAndNumberOfValuesInSpinner()
        {
            var shortDash = "-";
            // A leading "-" entry is skipped for the start value but still counted in the length,
            // so {"-","1","2"} gives "1,3". When the first entry is "-", at least two entries are
            // needed.
            var startingValue = models[0] == shortDash ? models[1] : models[0];
            return string.Format("{0},{1}", startingValue, models.Length);
        }

        [Export("SpinnerOnValueChanged")]
        public string SpinnerOnValueChanged()
        {

            didValueChanged?.Invoke(this, 0, Value);
            return string.Empty;
        }
    }
}
