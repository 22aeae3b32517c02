/*
 * Turns a configured decimal number range into child digit pickers and reads their combined
 * selection back as text. The constructor and SetAnswers both rebuild the children through
 * CreateControlServices. It splits the start number into whole and fraction parts, gives each part
 * its own list of DigitPickerControlService children, and then adjusts the children when a
 * selection sits at a range limit. Status and GetSelectedValues read the current lists, so
 * GetFreeTextAnswer yields "-" until every child is selected and valid.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
    using CaltaTro.eCOA.Mobile.Shared.Extensions;
    using CaltaTro.eCOA.Mobile.Shared.Models;

    public class NumericPickerControlService : PickerServiceBase
    {
        /// <summary>
        /// Used both to split the invariant-culture number in ParseSelectedValue and to join the
        /// two parts in GetSelectedValues.
        /// </summary>
        private const char MantissaSeperator = '.';
        private const string ChildConfigMantisssa = "0";
        /// <summary>
        /// Lower bound of the fraction children, and the fraction value taken when the start number
        /// has no fractional part.
        /// </summary>
        private const int MantissaMinValue = 0;

        /// <summary>
        /// Digit counts above this get one child per digit, while counts of this size or less get
        /// one child covering the whole range; e.g. 3 digits give 3 children but 2 digits give 1.
        /// </summary>
        public const int SplitThreshold = 2;

        public NumericPickerConfiguration Configuration { get; private set; }
        /// <summary>
        /// Replaced by CreateControlServices rather than updated; it always ends up with at least
        /// one child, since CreateDigitPickerControlServices adds one in either branch.
        /// </summary>
        public List<DigitPickerControlService> CharacteristicNumericPickerControlServices { get; private set; } = new List<DigitPickerControlService>();
        /// <summary>
        /// Keeps its initial empty list when MantissaDigits is 0, which drops the '.' and fraction
        /// from GetSelectedValues.
        /// </summary>
        public List<DigitPickerControlService> MantissaNumericPickerControlServices { get; private set; } = new List<DigitPickerControlService>();

        public NumericPickerControlService(NumericPickerConfiguration numericPickerConfiguration)
            : base(numericPickerConfiguration.IsRequired)
        {
            Configuration = numericPickerConfiguration;
            CreateControlServices(Configuration.CurrentSelectedNumber);
        }

        public override string GetFreeTextAnswer()
        {
            return GetSelectedValues();
        }

        public override PickerStatus Status
        {
            get
            {
                // One invalid child makes the whole picker invalid; otherwise one unselected child
                // makes it unselected.
                var statusResults = CharacteristicNumericPickerControlServices.Select(cs => cs.Status).Concat(MantissaNumericPickerControlServices.Select(ms => ms.Status));
                var status = default(PickerStatus);

                if (statusResults.Any(s => s == PickerStatus.InValid))
                {
                    status = PickerStatus.InValid;
                }
                else if (statusResults.Any(s => s == PickerStatus.NotSelected))
                {
                    status = PickerStatus.NotSelected;
                }
                else
                {
                    status = PickerStatus.Selected;
                }

                return status;
            }
        }

        /// <summary>
        /// True only when each whole-number child's selected text equals its own MaxValue as text,
        /// e.g. children with maxima 1, 9, 9 must show "1", "9", "9".
        /// </summary>
        public bool IsCharacteristicAtMax()
        {
            bool isAtMax = true;
            foreach (var controlService in CharacteristicNumericPickerControlServices)
            {
                if (controlService.GetSelectedNumber() != controlService.Configuration.MaxValue.ToString())
                {
                    isAtMax = false;
                    break;
                }
            }
            return isAtMax;
        }

        /// <summary>
        /// Reads the first answer's free text as an invariant-culture number. A null list, a
        /// missing answer or unparseable text rebuilds the children with no selection. The children
        /// are rebuilt before the base class receives the answers.
        /// </summary>
        public override void SetAnswers(List<Answer> answers)
        {
            double? value = null;
            double result;
            if (double.TryParse(answers?.FirstOrDefault()?.FreeTextAnswer, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                value = result;
            }
            
            CreateControlServices(value);
            base.SetAnswers(answers);
        }

        private void CreateControlServices(double? currentlySelectedNumber)
        {
            var selectedValue = ParseSelectedValue(currentlySelectedNumber);

            CharacteristicNumericPickerControlServices = CreateDigitPickerControlServices(Configuration.IsRequired,
                                                                                           Configuration.CharacteristicDigits,
                                                                                           Configuration.MinValue,
                                                                                           Configuration.MaxValue,
                                                                                           selectedValue.CharacteristicValue);

            // Fraction children run from MantissaMinValue up to the MaxValue extension of the
            // fraction digit count.
            if (Configuration.MantissaDigits > 0)
            {
                MantissaNumericPickerControlServices = CreateDigitPickerControlServices(Configuration.IsRequired,
                                                                                         Configuration.MantissaDigits,
                                                                                         MantissaMinValue,
                                                                                         Configuration.MantissaDigits.MaxValue(),
                                                                                         selectedValue.MantissaValue);

                // Status here already includes the new fraction children, so "-" means some child
                // is unselected or invalid, and the maximum check is skipped.
                var selectedStringValue = GetSelectedValues();
                float selectedColumnValue;

                if (selectedStringValue != "-" && float.TryParse(selectedStringValue, out selectedColumnValue))
                {
                    // If the joined value reaches the configured maximum, ForceToZero is called on
                    // each fraction child, e.g. maximum 100 with text "100.50".
                    if (selectedColumnValue >= Configuration.MaxValue)
                    {
                        foreach (var controlService in MantissaNumericPickerControlServices)
                        {
                            controlService.ForceToZero();
                        }
                    }
                }
            }

            LimitInitialSelections(CharacteristicNumericPickerControlServices, MantissaNumericPickerControlServices, Configuration.CharacteristicDigits, Configuration.MinValue, Configuration.MaxValue, selectedValue.CharacteristicValue);
        }

        /// <summary>
        /// Example: whole-number children showing "0", "4", "2" and one fraction child showing "50"
        /// give "042.50".
        /// </summary>
        private string GetSelectedValues()
        {
            var result = string.Empty;
            var status = Status;

            if (status == PickerStatus.InValid || status == PickerStatus.NotSelected)
                result = "-";
            else
            {
                foreach (var controlService in CharacteristicNumericPickerControlServices)
                {
                    result += controlService.GetSelectedNumber();
                }

                if (MantissaNumericPickerControlServices.Any())
                {
                    result += MantissaSeperator;
                    foreach (var controlService in MantissaNumericPickerControlServices)
                    {
                        result += controlService.GetSelectedNumber();
                    }
                }
            }

            return result;
        }

        #region Static Methods

        /// <summary>
        /// Zero-pads the bounds and the prior selection to serviceDigits, then slices them by
        /// position. E.g. 3 digits, min 0, max 199 and selected 42 give "000", "199" and "042",
        /// producing children with ranges 0 to 1, 0 to 9 and 0 to 9 and priors "0", "4" and "2". A
        /// null selection gives null priors.
        /// </summary>
        private static List<DigitPickerControlService> CreateDigitPickerControlServices(bool isRequired, int serviceDigits, int minValue, int maxValue, int? selectedValue)
        {
            var controlServices = new List<DigitPickerControlService>();

            var maxValueText = maxValue.ToString($"D{serviceDigits}");
            var minValueText = minValue.ToString($"D{serviceDigits}");
            var selectedValueText = selectedValue?.ToString($"D{serviceDigits}");

            if (serviceDigits > SplitThreshold)
            {
                for (var i = 0; i < serviceDigits; i++)
                {
                    var charMin = minValueText[i].ToString();
                    var charMax = maxValueText[i].ToString();
                    var charPrior = !string.IsNullOrWhiteSpace(selectedValueText) && selectedValueText.Length > i
                                        ? selectedValueText[i].ToString()
                                        : null;

                    var config = new NumericPickerConfiguration(charMin, charMax, null, ChildConfigMantisssa, isRequired, charPrior);
                    var controlService = new DigitPickerControlService(config);

                    controlServices.Add(controlService);
                }
            }
            else
            {
                // Two digits or fewer: one child takes the whole padded range, e.g. "00" to "99".
                var config = new NumericPickerConfiguration(minValueText, maxValueText, null, ChildConfigMantisssa, isRequired, selectedValueText);
                var controlService = new DigitPickerControlService(config);
                controlServices.Add(controlService);
            }

            return controlServices;
        }

        /// <summary>
        /// Compares the zero-padded selected whole part with the padded bounds; a null selection
        /// matches neither. At the maximum, every whole-number child after the first gets
        /// ResetMaxValues and each fraction child gets ForceToZero. At the minimum, the same
        /// children get ResetMinValues. With a single child, Skip(1) leaves nothing to reset.
        /// </summary>
        private static void LimitInitialSelections(List<DigitPickerControlService> characteristicServices, List<DigitPickerControlService> mantissaServices, int serviceDigits, int minValue, int maxValue, int? selectedValue)
        {
            var minValueText = minValue.ToString($"D{serviceDigits}");
            var maxValueText = maxValue.ToString($"D{serviceDigits}");
            var selectedValueText = selectedValue?.ToString($"D{serviceDigits}");

            if (selectedValueText == maxValueText)
            {
                characteristicServices.Skip(1).ToList().ForEach(ps => ps.ResetMaxValues());

                if (mantissaServices.Any())
                {
                    foreach (var controlService in mantissaServices)
                    {
                        controlService.ForceToZero();
                    }
                }
            }
            else if (selectedValueText == minValueText)
            {
                characteristicServices.Skip(1).ToList().ForEach(ps => ps.ResetMinValues());
            }
        }

        #endregion

        /// <summary>
        /// E.g. 12.5 with two fraction digits splits into "12" and "5", and the fraction is
        /// right-padded to "50", giving 12 and 50. A whole number like 12 gets fraction 0 when
        /// fraction digits are configured, and null otherwise.
        /// </summary>
        private NumericPickerControlServiceSelectedValue ParseSelectedValue(double? selectedValue)
        {
            var value = new NumericPickerControlServiceSelectedValue
            {
                CharacteristicValue = null,
                MantissaValue = null
            };

            // Numbers outside the int range are treated like no number: both parts stay null.
            if (selectedValue != null && selectedValue <= int.MaxValue && selectedValue >= int.MinValue)
            {
                // Splits the number's invariant-culture ToString at '.'. Parsing of the parts assumes
                // that this string is not in exponent form.
                var splitValue = selectedValue.Value.ToString(CultureInfo.InvariantCulture).Split(MantissaSeperator);
                value.CharacteristicValue = int.Parse(splitValue[0], CultureInfo.InvariantCulture);
                if (splitValue.Length > 1)
                {
                    value.MantissaValue = int.Parse(splitValue[1].PadRight(Configuration.MantissaDigits, '0'));
                }

                if (Configuration.MantissaDigits > 0)
                {
                    if (value.MantissaValue == null)
                    {
                        value.MantissaValue = MantissaMinValue;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the same empty state for every component: no values, index -1 and no moved
        /// indicator.
        /// </summary>
        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            return (values: new string[] { }, index: -1, emptyIndicatorMoved: false);
        }

        internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)
        {
            // does nothing in this type of numeric picker (as it's now based off component lists now instead of a selected one)
        }

        
        /// <summary>
        /// Carries the whole and fraction parts of a start number as ints; null means no prior
        /// selection for that part.
        /// </summary>
        private class NumericPickerControlServiceSelectedValue
        {
            public int? CharacteristicValue { get; set; }
            public int? MantissaValue { get; set; }
        }
    }
}
