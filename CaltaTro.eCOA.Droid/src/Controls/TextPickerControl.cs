/*
 * Shows one scrolling picker over the text choices of a TextPickerControlService and writes each
 * change back to that service. The control implements the picker listener and passes itself to
 * GetNumberPicker. The answer is read back from the service's selected value.
 */
using Android.Content;
using Android.Widget;

using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;

using Views = Android.Views;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class TextPickerControl : PickerControl, NumberPicker.IOnValueChangeListener
    {
        private TextPickerControlService service;
        /// <summary>
        /// Generated id of the picker, used to recognise its events and to find it again through
        /// FindViewById.
        /// </summary>
        private int pickerId;
        private NumberPicker pickerControl;

        public TextPickerControl(Context context, TextPickerControlService pickerControlService) : base(context, pickerControlService)
        {
            service = pickerControlService;

            Initialize();
        }

        private void Initialize()
        {
            var linearLayout = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent)
            };

            pickerId = Views.View.GenerateViewId();

            pickerControl = GetNumberPicker(this, pickerId, service.TextValues, service.ValueIndex);
            linearLayout.AddView(pickerControl);
        
            this.AddView(linearLayout);
        }

        public void OnValueChange(NumberPicker picker, int oldVal, int newVal)
        {
            if (picker.Id == pickerId)
            {
                service.UpdateTextValue(newVal);
            }

            // Checked whichever picker raised the event. The service flags when its text list must
            // be reloaded, and only then is the picker reset to the new list and index.
            if (service.RefreshTextValues)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(pickerId), service.TextValues, service.ValueIndex);
            }

            SendChanged();
        }

        public string ControlValue
        {
            get => service.GetSelectedValue();
            // The setter ignores assignments.
            set { }
        }
    }
}
