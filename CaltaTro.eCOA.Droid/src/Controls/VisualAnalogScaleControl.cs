/*
 * Draws a visual analog scale for a shared ScaleControl model: a horizontal line between two
 * vertical end lines, a movable marker, and optional text labels under the ends. The allowed
 * values are every integer from the model's MinValue to MaxValue, kept in ValueList. A touch down
 * maps its x position to the nearest allowed value, stores it in Control.SelectedValue, moves the
 * marker and raises Changed. OnLayout maps a stored value back to a marker position and places the
 * right end line. Exported methods let automation read the marker state and labels, or pick a
 * value at a quarter, half or three-quarter point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using ScaleControl = CaltaTro.eCOA.Mobile.Shared.Controls.VisualAnalogScaleControl;
using Resource = CaltaTro.eCOA.Droid.Resource;
using Android.Views;
using CaltaTro.eCOA.Droid.Extensions;
using Java.Interop;
using Android.App;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class VisualAnalogScaleControl : LinearLayout, IYPrimeEventControl
    {
        public ScaleControl Control { get; private set; }
        public event EventHandler Changed;
        public LinearLayout SliderLine { get; private set; }
        public RelativeLayout SliderWrapper { get; private set; }
        public LinearLayout RightLine { get; private set; }
        public LinearLayout Marker { get; private set; }
        public List<int> ValueList { get; private set; }

        public VisualAnalogScaleControl(Context context, IQuestionControl control) : base(context)
        {
            ContentDescription = "VisualAnalogScaleControl";
            // The control must be the shared VisualAnalogScaleControl model; any other
            // IQuestionControl makes this cast throw.
            Control = (ScaleControl)control;
            Initialize(null);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Positions are recomputed on every layout pass, because the line width is only known
            // after measuring.
            base.OnLayout(changed, l, t, r, b);

            var low = Control.MinValue;
            var hight = Control.MaxValue;
            // Rebuilds the same list that ValueList holds, instead of reading ValueList.
            var numbers = CreateSliderSteps(low, hight, null);
            var width = SliderLine.Width;

            // With no selection the marker is hidden. Only the touch handler and the automation
            // range method make it visible again.
            if (Control.SelectedValue.HasValue)
            {
                // Pixels per step: a 500 px line with values 0..100 gives 101 entries and 5 px per
                // step. The marker x is the value's offset from the minimum times this.
                float idSize = (float)width / (float)(numbers.Count - 1);
                Marker.SetX((Control.SelectedValue.Value - low) * idSize);
            }
            else
                Marker.Visibility = ViewStates.Invisible;
             
            // Places the right end line flush with the right end of the slider line. For example,
            // a 500 px line and a 4 px end line give x 496.
            RightLine.SetX(width - RightLine.MeasuredWidth);
        }

        void Initialize(IAttributeSet attrs)
        {
            Orientation = Orientation.Vertical;

            CustomAttributeHelper.SetAttributes(this, Context, attrs);

            // The VisualAnalogScaleWidth style reaches the wrapper through a ContextThemeWrapper;
            // the slider's RelativeLayout is built the same way.
            LinearLayout mainWrapper = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.VisualAnalogScaleWidth))
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
            };

            AddView(mainWrapper);

            // Built once with no step, so it holds every integer from min to max, and the touch
            // handler snaps to these values. If MaxValue is below MinValue the count is negative
            // and Enumerable.Range throws.
            ValueList = CreateSliderSteps(Control.MinValue, Control.MaxValue, null);

            CreateSlider(mainWrapper);
        }


        /// <summary>
        /// Without steps, Range takes a count, not an end, so the count is max - min + 1 and
        /// min 1 and max 10 yields 1..10. With steps, values run from min in increments while not
        /// past max.
        /// </summary>
        List<int> CreateSliderSteps(int min, int max, int? steps)
        {
            List<int> result = new List<int>();

            if (!steps.HasValue)
            {
                result = Enumerable.Range(min, max - min + 1).ToList();
            }
            else
            {
                for (int i = min; i <= max; i += steps.Value)
                {
                    int j = i;
                    result.Add(j);
                }
            }

            return result;
        }
        void CreateSlider(LinearLayout mainWrapper)
        {
            SliderWrapper = new RelativeLayout(new ContextThemeWrapper(Context, Resource.Style.VisualAnalogScaleWidth));

            Marker = CreateVerticalMarker();

            var leftLine = CreateVerticalLine();

            RightLine = (LinearLayout)CreateVerticalLine();

            SliderLine = CreateHorizontalLine();

            // A RelativeLayout draws children in the order they are added, so the horizontal line,
            // added last, is drawn over the end lines and the marker.
            SliderWrapper.AddView(leftLine);
            SliderWrapper.AddView(Marker);
            SliderWrapper.AddView(RightLine);
            SliderWrapper.AddView(SliderLine);

            mainWrapper.AddView(SliderWrapper);

            // The min and max labels are added to this control directly, below mainWrapper, not
            // inside the slider.
            AddView(CreateMinMaxtextHorizontal());

            // Removed again in OnDetachedFromWindow.
            SliderWrapper.Touch += SliderWrapper_Touch;
        }
        void SliderWrapper_Touch(object sender, View.TouchEventArgs e)
        {
            RelativeLayout slider = (RelativeLayout)sender;

            var idSize = (float)SliderLine.Width / (float)(ValueList.Count - 1);

            // Only the initial press is handled. Moves and releases change nothing, so dragging
            // does not move the marker.
            if (e.Event.Action == MotionEventActions.Down)
            {
                var posX = e.Event.GetX();

                Marker.Visibility = ViewStates.Visible;
                // Shifting left by half its width centres the marker on the tap. Both x values are
                // relative to SliderWrapper.
                Marker.SetX(posX - Marker.Width / 2);

                // Converts tap x to a fractional value, e.g. x 212 with 5 px per step gives
                // 42.4 on a scale starting at 0.
                var sliderValueRaw = Control.MinValue + posX / idSize;

                // Picks the nearest allowed value. On a tie such as 42.5, OrderBy is stable, so
                // the earlier entry, 42, wins.
                var value = ValueList
                    .OrderBy(item => Math.Abs(sliderValueRaw - item))
                    .First();

                Control.SelectedValue = value;

                // Listeners receive the wrapper as sender and the raw touch event arguments.
                Changed?.Invoke(sender, e);
            }
        }

        LinearLayout CreateMinMaxtextHorizontal()
        {
            LinearLayout minMaxWrapper = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
            };


            // Two halves of equal weight, 0.5 each with width 0: the left holds the min label and
            // the right holds the max label.
            RelativeLayout wrapper = new RelativeLayout(Context)
            {
                LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.WrapContent, 0.5f)
            };

            LinearLayout wrapperLeft = new LinearLayout(Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
            };

            // A blank label is skipped, but its empty half is still added, so the max label stays
            // on the right.
            if (!string.IsNullOrWhiteSpace(Control.MinValueDisplayText))
            {
                TextView minValue = new TextView(new ContextThemeWrapper(Context, Resource.Style.NumericQuestionAnswer));

                minValue.SetTextViewProperties(Control.MinValueDisplayText, 16, true);

                wrapperLeft.AddView(minValue);
            }

            wrapper.AddView(wrapperLeft);
            minMaxWrapper.AddView(wrapper);

            RelativeLayout wrapperRight = new RelativeLayout(Context)
            {
                LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.WrapContent, 0.5f)
            };

            LinearLayout wrapperRightChild = new LinearLayout(Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
            };

            if (!string.IsNullOrWhiteSpace(Control.MaxValueDisplayText))
            {
                TextView maxValue = new TextView(new ContextThemeWrapper(Context, Resource.Style.NumericQuestionAnswer));

                maxValue.SetTextViewProperties(Control.MaxValueDisplayText, 16, true);
                maxValue.Gravity = GravityFlags.Right;

                wrapperRightChild.AddView(maxValue);
            }

            wrapperRight.AddView(wrapperRightChild);
            minMaxWrapper.AddView(wrapperRight);

            return minMaxWrapper;
        }
        LinearLayout CreateHorizontalLine()
        {
            // The line is 4 px tall and spans the full width.
            var line = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.HorizontalLine))
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, 4)
            };

            // Moves the line down 50 px, to the middle of the 100 px end lines and marker, which
            // all start at the top of the RelativeLayout.
            line.SetY(50);

            return line;
        }
        View CreateVerticalLine()
        {
            var line = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.VerticalLine))
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(4, 100)
            };

            return line;
        }
        LinearLayout CreateVerticalMarker()
        {
            var marker = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.VerticalMarker))
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(4, 100)
            };

            return marker;
        }

        protected override void OnDetachedFromWindow()
        {
            // Pairs with the subscription in CreateSlider.
            SliderWrapper.Touch -= SliderWrapper_Touch;

            base.OnDetachedFromWindow();
        }

        #region Automation

        /// <summary>
        /// Test if the cursor is displayed
        /// </summary>
        [Export("IsCursorDisplayedOnVASControl")]
        public string IsCursorDisplayedOnVASControl()
        {
            // Only Invisible counts as hidden; Visible and Gone both return "True".
            if (Marker.Visibility.ToString() == "Invisible")
                return "False";
            else
                return "True";
        }

        /// <summary>
        /// Get the info for the VAS-E
        /// </summary>
        [Export("AllVASValues")]
        public string AllVASValues()
        {
            // Joined with commas in this order: min label, max label, min value, max value. A null
            // label becomes an empty field.
            return string.Join(',', Control.MinValueDisplayText, Control.MaxValueDisplayText, Control.MinValue, Control.MaxValue);
        }

        /// <summary>
        /// Test if the cursor is displayed
        /// </summary>
        /// <param name="rangeValue">The range of value that are displayed</param>
        [Export("IsCursorDisplayedInRangeOnVASControl")]
        public string IsCursorDisplayedInRangeOnVASControl(string rangeValue)
        {
            float posX = 0;
            float idSize = (float)SliderLine.Width / (float)(ValueList.Count - 1);
            // The target x is a quarter, a half or three quarters of the wrapper width, plus the
            // wrapper's own x. Any rangeValue other than Left or Middle takes three quarters.
            if (rangeValue == "Left")
            {
                posX = SliderWrapper.GetX() + (SliderWrapper.Width / 4);
            }
            else if (rangeValue == "Middle")
            {
                posX = SliderWrapper.GetX() + (SliderWrapper.Width / 2);
            }
            else
            {
                posX = SliderWrapper.GetX() + (SliderWrapper.Width * 3 / 4);
            }
            
            Marker.Visibility = ViewStates.Visible;
            Marker.SetX(posX - Marker.Width / 2);

            // The value is x divided by pixels per step, with no MinValue added. For example, the
            // middle of a 500 px wrapper at x 0 on a 0..100 scale gives 250 / 5 = 50.
            var sliderValueRaw = posX / idSize;

            var value = ValueList
                .OrderBy(item => Math.Abs(sliderValueRaw - item))
                .First();

            Control.SelectedValue = value;

            // Raised with the slider line as sender and empty arguments, unlike the touch path.
            Changed?.Invoke(SliderLine, EventArgs.Empty);

            // The marker was made visible just above, so this reports "True".
            if (Marker.Visibility.ToString() == "Invisible")
                return "False";
            else
                return "True";
        }
        #endregion
    }
}
