/*
 * Maps a numeric input field type id to the Android view that renders a question of that type.
 * Each branch compares the id with one InputFieldType entry. Typed views get the question control
 * downcast to their own service type, while the rest receive the IQuestionControl as it is. An id
 * with no match produces an empty View rather than null, so callers can always add the result to a
 * layout.
 */
using Android.Content;
using Android.Views;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Controllers;

namespace CaltaTro.eCOA.Droid.Controls.Base
{
    public class AndroidQuestionControlFactory : IAndroidQuestionControlFactory
    {
        /// <summary>
        /// Branches are tried from top to bottom and return on the first id match. If two
        /// InputFieldType entries ever shared an id, the earlier branch would win.
        /// </summary>
        public View CreateControl(Context context, int inputFieldTypeId, IQuestionControl control, Patient patient)
        {
            if (inputFieldTypeId == InputFieldType.RadioButton.Id)
            {
                return new RadioButtonControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.NRS.Id)
            {
                // The as cast yields null when the control is not a
                // NumericRatingScaleControlService, and that null is passed on to the view
                // constructor. The same holds for the other downcast branches below.
                var nrsControl = control as NumericRatingScaleControlService;
                return new NumericRatingScaleControl(context, nrsControl);
            }
            if (inputFieldTypeId == InputFieldType.Date.Id)
            {
                var dateControl = control as DatePickerControlService;
                return new DatePickerControl(context, dateControl);
            }
            if (inputFieldTypeId == InputFieldType.Time.Id)
            {
                var timeControl = control as TimePickerControlService;
                return new TimePickerControl(context, timeControl);
            }
            if (inputFieldTypeId == InputFieldType.DateTime.Id)
            {
                var dateTimeControl = control as DateTimePickerControlService;
                return new DateTimePickerControl(context, dateTimeControl);
            }
            if (inputFieldTypeId == InputFieldType.NumberSpinner.Id)
            {
                var pickerControl = control as NumericPickerControlService;
                return new NumericPickerControl(context, pickerControl);
            }
            if (inputFieldTypeId == InputFieldType.NumericPad.Id)
            {
                // The numeric pad takes the untyped question control, as do the checkbox,
                // single-select checkbox, VAS, EQ5D5L, camera, text area, video player and
                // Spirobank views.
                return new AllDigitNumericPadControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.DurationSpinner.Id)
            {
                var durControl = control as DurationPickerControlService;
                return new DurationPickerControl(context, durControl);
            }
            if (inputFieldTypeId == InputFieldType.Checkbox.Id)
            {
                return new CheckBoxControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.SingleSelectCheckBox.Id)
            {
                return new SingleSelectCheckBoxControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.VAS.Id)
            {
                return new VisualAnalogScaleControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.EQ5D5L.Id)
            {
                return new EQ5D5LControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.Camera.Id)
            {
                return new CameraControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.TextArea.Id)
            {
                return new TextAreaControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.VideoPlayer.Id)
            {
                return new VideoPlayerControl(context, control);
            }
            if (inputFieldTypeId == InputFieldType.HotSpotSingleSelect.Id)
            {
                // Both hotspot ids build the same HotSpotControl and differ only in the
                // HotSpotType passed: single or multiple selection.
                return new HotSpotControl(context, control, HotSpotType.SingleSelect);
            }
            if (inputFieldTypeId == InputFieldType.HotSpotMultipleSelect.Id)
            {
                return new HotSpotControl(context, control, HotSpotType.MultiSelect);
            }
            if (inputFieldTypeId == InputFieldType.Spirobank.Id)
            {
                // Spirobank is the last known type; any other id falls through to a blank View.
                return new SpirobankSmartControl(context, control);
            }
            // Input unknownn
            return new View(context);
        }
    }
}
