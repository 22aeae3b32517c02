/*
 * Shows a numeric keypad that builds a short digit string one key at a time and displays it only
 * as a row of up to four markers. Each digit button appends its label to NumericPadValue while the
 * length is below MaxLength, and the cancel button removes the last character. Both paths go
 * through the NumericPadValue setter, which redraws the markers, restyles the digit buttons and
 * raises Changed. Child widgets are reached through FindViewById properties that cache each view,
 * so Initialize must inflate the NumericPad layout before any of them is used. Click handlers are
 * attached in Initialize and then re-attached or detached as the view enters or leaves the window.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AltaControls.Extensions;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class NumericPadControl : LinearLayout
    {
        #region Protected Properties

        /// <summary>
        /// Only the constructor that takes an IQuestionControl sets this; the attribute-based
        /// constructors leave it null.
        /// </summary>
        protected Mobile.Shared.Controls.NumericPadControl Control { get; set; }  // Synchronized to parent NumericPadControl

        #endregion Protected Properties

        #region Public Properties

        public View ControlView { get; set; }

        #endregion Public Properties
        #region Private fields
        /// <summary>
        /// Backing store for NumericPadValue. Null means nothing has been entered, while deleting
        /// the last digit leaves an empty string instead of null.
        /// </summary>
        private string _NumericPadvalue;

        private Button _NumericPadAcceptButton;
        private Button _NumericPadCancelButton;
        private LinearLayout _AllDigitDisplay;
        private LinearLayout _FourDigitDisplay;
        private TextView _NumericPadDigitTextAll;
        private TextView _NumericPadDigitText1;
        private TextView _NumericPadDigitText2;
        private TextView _NumericPadDigitText3;
        private TextView _NumericPadDigitText4;
        private TextView _NumericPadDigitText5;
        private TextView _NumericPadDigitText6;
        private Button _NumericPadButton0;
        private Button _NumericPadButton1;
        private Button _NumericPadButton2;
        private Button _NumericPadButton3;
        private Button _NumericPadButton4;
        private Button _NumericPadButton5;
        private Button _NumericPadButton6;
        private Button _NumericPadButton7;
        private Button _NumericPadButton8;
        private Button _NumericPadButton9;
        private LinearLayout _NumericPadDigit4;
        private LinearLayout _NumericPadDigit5;
        private LinearLayout _NumericPadDigit6;
        #endregion

        /// <summary>
        /// Raised after every assignment to NumericPadValue, whether it comes from a key press, a
        /// delete or outside code, and only once the display and buttons have been updated.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Builds a new list on each access, in digit order 0 to 9. The lookups behind each entry
        /// are cached, so the list always holds the same button objects.
        /// </summary>
        List<Button> NumberButtons
        {
            get
            {
                List<Button> numberButtons = new List<Button>();
                numberButtons.Add(NumericPadButton0);
                numberButtons.Add(NumericPadButton1);
                numberButtons.Add(NumericPadButton2);
                numberButtons.Add(NumericPadButton3);
                numberButtons.Add(NumericPadButton4);
                numberButtons.Add(NumericPadButton5);
                numberButtons.Add(NumericPadButton6);
                numberButtons.Add(NumericPadButton7);
                numberButtons.Add(NumericPadButton8);
                numberButtons.Add(NumericPadButton9);
                return numberButtons;
            }
        }
        /// <summary>
        /// Holds the six marker slots in display order. An entry is null when the inflated layout
        /// has no view with that id, and SetDisplayTextColor checks for that.
        /// </summary>
        List<TextView> NumericTextViews
        {
            get
            {
                List<TextView> NumericTextViews = new List<TextView>();
                NumericTextViews.Add(NumericPadDigitText1);
                NumericTextViews.Add(NumericPadDigitText2);
                NumericTextViews.Add(NumericPadDigitText3);
                NumericTextViews.Add(NumericPadDigitText4);
                NumericTextViews.Add(NumericPadDigitText5);
                NumericTextViews.Add(NumericPadDigitText6);
                return NumericTextViews;
            }

        }
        [ControlParameter]
        public string NumericPadValue
        {
            get
            {
                return _NumericPadvalue;
            }
            // Every write runs the same three steps in order: markers, button styling, then the
            // event. Changed handlers therefore see the view already updated.
            set
            {
                _NumericPadvalue = value;
                SetDisplayValue();
                CheckForNumericEnabled();
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Caps how many digits key presses may add. The default of 4 equals the number of marker
        /// slots that SetDisplayValue fills.
        /// </summary>
        public virtual int MaxLength { get; set; } = 4;

        public NumericPadControl(Context context, IQuestionControl questionControl) : base(context)
        {
            Control = (Mobile.Shared.Controls.NumericPadControl) questionControl;
            // Seeds the field directly rather than through the setter, because the setter updates
            // views that exist only after Initialize inflates the layout. It also means no Changed
            // event fires during construction. For example, a SelectedValue of 42 starts the pad
            // with "42".
            _NumericPadvalue = Control.SelectedValue.HasValue ? Control.SelectedValue.ToString() : null;
            Initialize(null);
        }

        public NumericPadControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(attrs);
        }

        public NumericPadControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(attrs);
        }

        /// <summary>
        /// Styles the cancel key with the icon font, the FATimes resource string and white text,
        /// and wires it to delete the last digit.
        /// </summary>
        public virtual void InitCancelButton()
        {
            NumericPadCancelButton.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            NumericPadCancelButton.Text = ResourceHelper.GetResourceString("FATimes", Resources);
            NumericPadCancelButton.Click += NumericPadCancelButton_Click;
            NumericPadCancelButton.SetTextColor(Android.Graphics.Color.White);

        }
        private void Initialize(IAttributeSet attrs)
        {
            CustomAttributeHelper.SetAttributes<NumericPadControl>(this, Context, attrs);

            LayoutInflater layoutInflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            // Inflating with attachToRoot set to true makes the layout's views children of this
            // control, which is what lets the FindViewById-based properties below find them.
            ControlView = layoutInflater.Inflate(Resource.Layout.NumericPad, this, true);
            // Must come after the inflation, because it reads the display containers and marker
            // views.
            SetDisplayVisibility();

            InitAcceptButton();
            InitCancelButton();

            // Every digit key gets the same handler, white text and the normal key background.
            // CheckForNumericEnabled may later swap that background once the value is full.
            NumberButtons.ForEach(button =>
            {
                button.Click += Button_Click;
                button.SetTextColor(Android.Graphics.Color.White);
                button.SetBackgroundResource(Resource.Drawable.buttonNumericPad);
            });

            // Draws markers for any value seeded by the constructor; for example, "42" shows two
            // markers.
            SetDisplayValue();
            SetDisplayTextColor();
        }

        private void NumericPadCancelButton_Click(object sender, EventArgs e)
        {
            RemoveDigit(sender, e);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Finds the pressed key by matching its view id against the ten digit buttons and uses
            // that button's label as the digit. The text appended is therefore whatever label the
            // layout gives the key.
            string ButtonNumber = NumberButtons.First(x => x.Id == ((Button)sender).Id).Text;

            // A null value counts as length 0. With MaxLength 4 and value "127", pressing 5 gives
            // "1275"; a further press fails this test and is ignored, even though the key still
            // receives clicks.
            if ((NumericPadValue?.Length ?? 0) < MaxLength)
            {
                NumericPadValue = NumericPadValue + ButtonNumber;
            }
        }

        private void RemoveDigit(object sender, EventArgs ea)
        {
            // Does nothing on a null or empty value. Otherwise it drops the last character, so
            // "1275" becomes "127" and "1" becomes an empty string, each time through the setter
            // so that Changed fires.
            if ((NumericPadValue?.Length ?? 0) > 0)
            {
                NumericPadValue = NumericPadValue.Substring(0, NumericPadValue.Length - 1);
            }
        }

        private void CheckForNumericEnabled()
        {
            // Picks one background for all ten keys: the disabled look once the length reaches
            // MaxLength, and the normal key drawable otherwise. Only appearance changes here; the
            // length check in Button_Click is what blocks further input.
            int buttonColor = ((NumericPadValue?.Length ?? 0) >= MaxLength ? Resource.Color.numericalpaddisabledbutton : Resource.Drawable.buttonNumericPad);
            NumberButtons.ForEach(button =>
            {
                button.SetBackgroundResource(buttonColor);
            });

        }

        /// <summary>
        /// Only styles the accept key with the icon font, the FACheck resource string and white
        /// text; this class attaches no click handler to it.
        /// </summary>
        public virtual void InitAcceptButton()
        {
            NumericPadAcceptButton.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            NumericPadAcceptButton.Text = ResourceHelper.GetResourceString("FACheck", Resources);
            NumericPadAcceptButton.SetTextColor(Android.Graphics.Color.White);
        }

        public virtual void SetDisplayTextColor()
        {
            // Goes over all six marker views, even though SetDisplayValue fills only the first
            // four.
            foreach (var textView in NumericTextViews)
            {
#pragma warning disable S1066 // Mergeable if statements should be combined

                if (textView != null)

#pragma warning restore S1066 // Mergeable if statements should be combined

                {
                    textView.SetTextColor(Android.Graphics.Color.White);
                }
            }
        }

        public virtual void SetDisplayValue()
        {
            string circleText = ResourceHelper.GetResourceString("FACircle", Resources);
            // A null value counts as zero digits, and the digits themselves are never shown. Slot
            // n gets the FACircle string when at least n digits exist. For "127", slots 1 to 3
            // show it and slot 4 is blank; a value longer than four still shows only four.
            int digitCount = NumericPadValue?.Length ?? 0; 
            NumericPadDigitText1.Text = digitCount >= 1 ? circleText : "";
            NumericPadDigitText2.Text = digitCount >= 2 ? circleText : "";
            NumericPadDigitText3.Text = digitCount >= 3 ? circleText : "";
            NumericPadDigitText4.Text = digitCount >= 4 ? circleText : "";
        }

        public virtual void SetDisplayVisibility()
        {
            // Shows the four-slot row and removes the single-text row from the layout. It then
            // gives the four slots the icon font so the FACircle string renders as a glyph.
            FourDigitDisplay.Visibility = ViewStates.Visible;
            AllDigitDisplay.Visibility = ViewStates.Gone;

            NumericPadDigitText1.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            NumericPadDigitText2.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            NumericPadDigitText3.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            NumericPadDigitText4.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
        }

        #region Manual generated properties

        /// <summary>
        /// Each property below looks its view up by id on first access and caches it in the
        /// matching field. A lookup that returns null is repeated on the next access, because the
        /// ?? test sees null again.
        /// </summary>
        public Button NumericPadAcceptButton
        {
            get
            {
                return _NumericPadAcceptButton ?? (_NumericPadAcceptButton = FindViewById<Button>(Resource.Id.NumericPadAcceptButton));
            }
        }

        public Button NumericPadCancelButton
        {
            get
            {
                return _NumericPadCancelButton ?? (_NumericPadCancelButton = FindViewById<Button>(Resource.Id.NumericPadCancelButton));
            }
        }

        public LinearLayout AllDigitDisplay
        {
            get
            {
                return _AllDigitDisplay ?? (_AllDigitDisplay = FindViewById<LinearLayout>(Resource.Id.AllDigitDisplay));
            }
        }

        public LinearLayout FourDigitDisplay
        {
            get
            {
                return _FourDigitDisplay ?? (_FourDigitDisplay = FindViewById<LinearLayout>(Resource.Id.FourDigitDisplay));
            }
        }

        public TextView NumericPadDigitTextAll
        {
            get
            {
                return _NumericPadDigitTextAll ?? (_NumericPadDigitTextAll = FindViewById<TextView>(Resource.Id.NumericPadDigitTextAll));
            }
        }

        public TextView NumericPadDigitText1
        {
            get
            {
                return _NumericPadDigitText1 ?? (_NumericPadDigitText1 = FindViewById<TextView>(Resource.Id.NumericPadDigitText1));
            }
        }

        public TextView NumericPadDigitText2
        {
            get
            {
                return _NumericPadDigitText2 ?? (_NumericPadDigitText2 = FindViewById<TextView>(Resource.Id.NumericPadDigitText2));
            }
        }

        public TextView NumericPadDigitText3
        {
            get
            {
                return _NumericPadDigitText3 ?? (_NumericPadDigitText3 = FindViewById<TextView>(Resource.Id.NumericPadDigitText3));
            }
        }

        public TextView NumericPadDigitText4
        {
            get
            {
                return _NumericPadDigitText4 ?? (_NumericPadDigitText4 = FindViewById<TextView>(Resource.Id.NumericPadDigitText4));
            }
        }

        public TextView NumericPadDigitText5
        {
            get
            {
                return _NumericPadDigitText5 ?? (_NumericPadDigitText5 = FindViewById<TextView>(Resource.Id.NumericPadDigitText5));
            }
        }

        public TextView NumericPadDigitText6
        {
            get
            {
                return _NumericPadDigitText6 ?? (_NumericPadDigitText6 = FindViewById<TextView>(Resource.Id.NumericPadDigitText6));
            }
        }

        public Button NumericPadButton0
        {
            get
            {
                return _NumericPadButton0 ?? (_NumericPadButton0 = FindViewById<Button>(Resource.Id.NumericPadButton0));
            }
        }

        public Button NumericPadButton1
        {
            get
            {
                return _NumericPadButton1 ?? (_NumericPadButton1 = FindViewById<Button>(Resource.Id.NumericPadButton1));
            }
        }

        public Button NumericPadButton2
        {
            get
            {
                return _NumericPadButton2 ?? (_NumericPadButton2 = FindViewById<Button>(Resource.Id.NumericPadButton2));
            }
        }

        public Button NumericPadButton3
        {
            get
            {
                return _NumericPadButton3 ?? (_NumericPadButton3 = FindViewById<Button>(Resource.Id.NumericPadButton3));
            }
        }

        public Button NumericPadButton4
        {
            get
            {
                return _NumericPadButton4 ?? (_NumericPadButton4 = FindViewById<Button>(Resource.Id.NumericPadButton4));
            }
        }

        public Button NumericPadButton5
        {
            get
            {
                return _NumericPadButton5 ?? (_NumericPadButton5 = FindViewById<Button>(Resource.Id.NumericPadButton5));
            }
        }

        public Button NumericPadButton6
        {
            get
            {
                return _NumericPadButton6 ?? (_NumericPadButton6 = FindViewById<Button>(Resource.Id.NumericPadButton6));
            }
        }

        public Button NumericPadButton7
        {
            get
            {
                return _NumericPadButton7 ?? (_NumericPadButton7 = FindViewById<Button>(Resource.Id.NumericPadButton7));
            }
        }

        public Button NumericPadButton8
        {
            get
            {
                return _NumericPadButton8 ?? (_NumericPadButton8 = FindViewById<Button>(Resource.Id.NumericPadButton8));
            }
        }

        public Button NumericPadButton9
        {
            get
            {
                return _NumericPadButton9 ?? (_NumericPadButton9 = FindViewById<Button>(Resource.Id.NumericPadButton9));
            }
        }

        public LinearLayout NumericPadDigit4
        {
            get
            {
                return _NumericPadDigit4 ?? (_NumericPadDigit4 = FindViewById<LinearLayout>(Resource.Id.NumericPadDigit4));
            }
        }

        public LinearLayout NumericPadDigit5
        {
            get
            {
                return _NumericPadDigit5 ?? (_NumericPadDigit5 = FindViewById<LinearLayout>(Resource.Id.NumericPadDigit5));
            }
        }

        public LinearLayout NumericPadDigit6
        {
            get
            {
                return _NumericPadDigit6 ?? (_NumericPadDigit6 = FindViewById<LinearLayout>(Resource.Id.NumericPadDigit6));
            }
        }

        #endregion Manual generated properties

        /// <summary>
        /// Handlers are detached when the view leaves the window so the buttons no longer call back
        /// into this control. They are attached again when the view is re-attached.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Removing the handler before adding it keeps exactly one subscription per key, since
            // Initialize already attached one when the view was built.
            NumberButtons.ForEach(button =>
            {
                button.Click -= Button_Click;
                button.Click += Button_Click;
            });
            // Same pattern for the cancel key, whose handler was first attached in
            // InitCancelButton.
            NumericPadCancelButton.Click -= NumericPadCancelButton_Click;
            NumericPadCancelButton.Click += NumericPadCancelButton_Click;
        }

        protected override void OnDetachedFromWindow()
        {
            // Handlers are removed before the base implementation runs, the reverse of the order
            // used when attaching.
            NumberButtons.ForEach(button =>
            {
                button.Click -= Button_Click;
            });
            NumericPadCancelButton.Click -= NumericPadCancelButton_Click;
            base.OnDetachedFromWindow();
        }
    }
}
