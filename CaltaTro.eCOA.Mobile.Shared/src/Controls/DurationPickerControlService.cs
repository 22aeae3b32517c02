/*
 * Builds a duration answer from two or three two-digit spinners, each one a
 * DigitPickerControlService. The constructor creates the hour, minute and second services, then
 * sets the format flags, then fills the active list from those flags, so PopulateActiveServiceList
 * must run after SetFormatProperties. Status reads only the active children. The answer text
 * always has hours, minutes and seconds, and fields absent from the format are written as 00.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Control service for a duration picker
    /// </summary>
    public class DurationPickerControlService : PickerServiceBase
    {
        /// <summary>
        /// D2 pads to two digits, so 5 becomes "05".
        /// </summary>
        private const string DurationNumericFormat = "D2";
        private const string DefaultEmptyValue = "00";
        private const int NumberOfDigitsPerSpinner = 2;

        /// <summary>
        /// Holds only the children the format uses, so Status ignores the unused services even
        /// though all three are created.
        /// </summary>
        private List<DigitPickerControlService> _activeChildControls = new List<DigitPickerControlService>();

        public readonly DurationPickerConfiguration Configuration;
        public DigitPickerControlService HourControlService { get; private set; }
        public DigitPickerControlService MinuteControlService { get; private set; }
        public DigitPickerControlService SecondControlService { get; private set; }
        public bool HasHourControl { get; private set; }
        public bool HasSecondControl { get; private set; }

        public DurationPickerControlService(DurationPickerConfiguration config) : base(config.IsRequired)
        {
            Configuration = config;
            CreateControlServices();
            SetFormatProperties();
            PopulateActiveServiceList();
        }

        public override PickerStatus Status
        {
            get
            {
                // InValid outranks NotSelected: with one child InValid and another NotSelected the
                // result is InValid. Selected needs every active child to be Selected.
                var statuses = _activeChildControls.Select(cc => cc.Status);

                PickerStatus returnStatus;

                if (statuses.Any(s => s == PickerStatus.InValid))
                {
                    returnStatus = PickerStatus.InValid;
                }
                else if (statuses.Any(s => s == PickerStatus.NotSelected))
                {
                    returnStatus = PickerStatus.NotSelected;
                }
                else
                {
                    returnStatus =  PickerStatus.Selected;
                }

                return returnStatus;
            }
        }

        public override string GetFreeTextAnswer()
        {
            return GetSelectedValues();
        }

        /// <summary>
        /// Creates the control services.
        /// </summary>
        private void CreateControlServices()
        {
            HourControlService = CreateDurationDigitPickerService(Configuration.IsRequired, Configuration.HourMinValue, Configuration.HourMaxValue, Configuration.SelectedHour);
            MinuteControlService = CreateDurationDigitPickerService(Configuration.IsRequired, Configuration.MinuteMinValue, Configuration.MinuteMaxValue, Configuration.SelectedMinute);
            SecondControlService = CreateDurationDigitPickerService(Configuration.IsRequired, Configuration.SecondMinValue, Configuration.SecondMaxValue, Configuration.SelectedSecond);
        }

        private void PopulateActiveServiceList()
        {
            if (HasHourControl)
            {
                _activeChildControls.Add(HourControlService);
            }

            // Minutes are added unconditionally, so every format includes a minute spinner.
            _activeChildControls.Add(MinuteControlService);

            if (HasSecondControl)
            {
                _activeChildControls.Add(SecondControlService);
            }
        }

        /// <summary>
        /// Sets the format properties of the service.
        /// </summary>
        private void SetFormatProperties()
        {
            // HHMM adds hours only, MMSS adds seconds only, and HHMMSS adds both; any other format
            // value leaves only minutes.
            HasHourControl = Configuration.DurationFormat == DurationFormat.HHMM || Configuration.DurationFormat == DurationFormat.HHMMSS;
            HasSecondControl = Configuration.DurationFormat == DurationFormat.MMSS || Configuration.DurationFormat == DurationFormat.HHMMSS;
        }

        /// <summary>
        /// Gets the selected time on the control.
        /// </summary>
        /// <returns></returns>
        private string GetSelectedValues()
        {
            string selectedTime;

            // Anything short of Selected yields the empty indicator instead of a partial time.
            if (Status == PickerStatus.InValid || Status == PickerStatus.NotSelected)
            {
                selectedTime = emptyIndicator;
            }
            else
            {
                string hour = HasHourControl ? HourControlService.GetSelectedNumber() : DefaultEmptyValue;
                string second = HasSecondControl ? SecondControlService.GetSelectedNumber() : DefaultEmptyValue;

                // For example, MMSS with 5 minutes and 30 seconds gives 00:05:30.
                selectedTime = $"{hour}:{MinuteControlService.GetSelectedNumber()}:{second}";
            }

            return selectedTime;
        }

        /// <summary>
        /// Creates a new DigitPickerControlService
        /// </summary>
        /// <param name="isRequired"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        private static DigitPickerControlService CreateDurationDigitPickerService(bool isRequired, int minValue, int maxValue, int? selectedValue)
        {
            string min = minValue.ToString(DurationNumericFormat);
            string max = maxValue.ToString(DurationNumericFormat);
            // A null selection stays null rather than becoming a string.
            string selectedString = selectedValue?.ToString(DurationNumericFormat) ?? null;
            // Bounds and selection go in as two-digit text, so 0 and 59 become 00 and 59, with two
            // digits per spinner.
            return new DigitPickerControlService(new NumericPickerConfiguration(min, max, null, "0", isRequired, selectedString, "", NumberOfDigitsPerSpinner));
        }

        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            // The parent holds no component state of its own: it returns an empty array and index
            // -1 for every component. Per-field state lives in the child services exposed as
            // properties.
            return (new string[0], -1, false);
        }

        /// <summary>
        /// Ignores all input, for the same reason.
        /// </summary>
        internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)
        {

        }
    }
}
