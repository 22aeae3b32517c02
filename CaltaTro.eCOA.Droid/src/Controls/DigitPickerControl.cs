/*
 * Wraps one scrolling digit picker in a horizontal layout and keeps it in step with a
 * DigitPickerControlService, which holds the list of choices and the selected index. A scroll goes
 * through OnValueChange into the service. The picker is reloaded from the service when the service
 * reports that its list changed. The Reset and ForceToZero methods let a parent control change the
 * service's list and then reload the picker the same way. Scroll changes end in SendChanged, so
 * owners subscribed to Changed can react.
 */
using Android.Content;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class DigitPickerControl : PickerControl, NumberPicker.IOnValueChangeListener
    {
        private DigitPickerControlService service;
        private string contentDescription;
        /// <summary>
        /// Generated view id of the inner picker. OnValueChange uses it to recognise its own
        /// picker, and the reset methods use it to find the picker again through FindViewById.
        /// </summary>
        private int characteristicId;

        public DigitPickerControl(Context context, DigitPickerControlService numericPickerControlService, string contentDescription) : base(context, numericPickerControlService)
        {
            this.contentDescription = contentDescription;
            service = numericPickerControlService;

            Initialize();
        }

        private void Initialize()
        {
            var linearLayout = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.MatchParent),
            };

            characteristicId = Android.Views.View.GenerateViewId();

            // The picker starts on the service's current list and index, so it shows whatever the
            // service had selected before the view existed.
            var picker = GetNumberPicker(this, characteristicId, service.CharacteristicValues, service.CharacteristicIndex);
            picker.didValueChanged += OnValueChange;
            picker.ContentDescription = contentDescription;
            linearLayout.AddView(picker);

            this.AddView(linearLayout);
        }

        public void OnValueChange(NumberPicker picker, int oldVal, int newVal)
        {
            if (picker.Id == characteristicId)
            {
                // The service is updated first, so CharacteristicValues and CharacteristicIndex
                // read below already reflect the new choice.
                service.UpdateCharacterisitic(newVal);

                // The picker is reloaded only when the service flags that its value list changed;
                // otherwise the scrolled position already matches the service.
                if (service.RefreshCharacteristicValues)
                {
                    SetNumberPickerValues(FindViewById<InfinitePicker>(characteristicId), service.CharacteristicValues, service.CharacteristicIndex);
                    FindViewById<InfinitePicker>(characteristicId).UpdateModels(service.CharacteristicValues);
                }
            }
            // This runs even when the event came from a picker with another id, so owners hear
            // about every change that reaches this handler.
            SendChanged();
        }

        public void ResetMinimumValues(bool limitToMinimum)
        {
            // Each reset method keeps the same order: change the service, then push its list and
            // index into the picker and its models. Reversing the order would show the old list.
            service.ResetMinValues(limitToMinimum);
            SetNumberPickerValues(FindViewById<InfinitePicker>(characteristicId), service.CharacteristicValues, service.CharacteristicIndex);
            FindViewById<InfinitePicker>(characteristicId).UpdateModels(service.CharacteristicValues);
        }

        public void ResetMaximumValues(bool limitToMaximum)
        {
            service.ResetMaxValues(limitToMaximum);
            SetNumberPickerValues(FindViewById<InfinitePicker>(characteristicId), service.CharacteristicValues, service.CharacteristicIndex);
            FindViewById<InfinitePicker>(characteristicId).UpdateModels(service.CharacteristicValues);
        }

        public void ResetMinimumAndMaximumValues()
        {
            service.ResetMinAndMaxValues();
            SetNumberPickerValues(FindViewById<InfinitePicker>(characteristicId), service.CharacteristicValues, service.CharacteristicIndex);
            FindViewById<InfinitePicker>(characteristicId).UpdateModels(service.CharacteristicValues);
        }

        public void ForceToZero(bool limitToZero)
        {
            service.ForceToZero(limitToZero);
            SetNumberPickerValues(FindViewById<InfinitePicker>(characteristicId), service.CharacteristicValues, service.CharacteristicIndex);
            FindViewById<InfinitePicker>(characteristicId).UpdateModels(service.CharacteristicValues);
        }

        public string ControlValue
        {
            // The setter ignores assignments; the value always comes from the service's selected
            // number.
            get => service.GetSelectedNumber();
            set { }
        }
    }
}
