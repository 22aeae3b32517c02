/*
 * Shows a vertical tick scale for a numeric answer between the question's minimum and maximum, and
 * lets a tap pick a value. Initialize inflates the layout, fills the texts, builds one
 * SliderPosition per integer value and adds a hidden marker bar. On the first layout,
 * CreateSliderTicks draws ticks from the highest value down, 12 pixels apart, and records each
 * value's touch band. Each layout pass then centers the marker on the selected value. SliderTouch
 * maps a touch-down inside any band to the nearest tick and writes it to the control and the value
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class EQ5D5LControl : LinearLayout
    {
        public TextView QuestionText { get; set; }
        public CaltaTro.eCOA.Mobile.Shared.Controls.EQ5DControl Control { get; set; }
        public List<SliderPosition> SliderValues { get; set; }
        public LinearLayout Marker { get; set; }
        public TextView EQ5DValueControl { get; set; }
        private string _EQ5DValue;
        /// <summary>
        /// The setter also mirrors the text into the value view; before that view is found,
        /// assigning only stores the string.
        /// </summary>
        public string EQ5DValue
        {
            get { return _EQ5DValue; }
            set
            {
                _EQ5DValue = value;

                if (EQ5DValueControl != null)
                {
                    EQ5DValueControl.Text = value;
                }
            }
        }

        private RelativeLayout _VerticalSliderContainer;

        /// <summary>
        /// Looked up lazily after Initialize inflates the layout. Only a non-null result is cached,
        /// so an early read tries again next time.
        /// </summary>
        public RelativeLayout VerticalSliderContainer
        {
            get
            {
                return _VerticalSliderContainer ??
                    (_VerticalSliderContainer = FindViewById<RelativeLayout>(Resource.Id.VerticalSliderContainer));
            }
        }

        /// <summary>
        /// Pixel geometry: ticks are centered on x = xLineCenter, long every 10 values, medium
        /// every 5 and short otherwise, and the first tick sits paddingOffset below the top.
        /// </summary>
        private readonly int xLineCenter = 100;
        private readonly int tickNumberTextSize = 10;
        private readonly int largeTick = 125;
        private readonly int mediumTick = 90;
        private readonly int smallTick = 50;
        private readonly int centerLineWidth = 4;
        private readonly int paddingOffset = 12;
        /// <summary>
        /// Set after the first layout so that later layout passes do not add duplicate tick views.
        /// </summary>
        private bool _sliderRendered;

        /// <summary>
        /// YValue is the tick's top line and YMaxValue the bottom of its touch band, YValue plus
        /// 12.
        /// </summary>
        public class SliderPosition
        {
            public int TickValue { get; set; }
            public float YMaxValue { get; set; }
            public float YValue { get; set; }
        }

        public EQ5D5LControl(Context context, IQuestionControl control) : base(context)
        {
            ContentDescription = "EQ5D5LControl";

            Control = (EQ5DControl)control;

            Initialize();
        }

        /// <summary>
        /// Ticks are built on the first layout pass only. Every pass re-centers the marker, whose
        /// Height (used for centering) is 0 until it has been measured.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            if (!_sliderRendered)
            {
                CreateSliderTicks();

                SetMarkerValue();

                _sliderRendered = true;
            }
            else
            {
                SetMarkerValue();
            }
        }

        public void Initialize()
        {
            // Inflating with attachToRoot true puts the layout's views inside this control, which
            // the FindViewById calls below rely on.
            var inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.controlEQ5D, this, true);

            QuestionText = FindViewById<TextView>(Resource.Id.QuestionText);
            QuestionText.SetTextSize(ComplexUnitType.Dip, 16f);

            var MaxText = FindViewById<TextView>(Resource.Id.MaxText);

            var LowerLimitText = FindViewById<TextView>(Resource.Id.LowerLimitText);

            var ScoreText = FindViewById<TextView>(Resource.Id.ScoreText);

            QuestionText.SetText(Html.FromHtml(Control.QuestionText ?? string.Empty), TextView.BufferType.Normal);

            MaxText.SetText(Html.FromHtml(Control.MaxValueDisplayText ?? string.Empty, FromHtmlOptions.ModeCompact), TextView.BufferType.Normal);

            LowerLimitText.SetText(Html.FromHtml(Control.MinValueDisplayText ?? string.Empty, FromHtmlOptions.ModeCompact), TextView.BufferType.Normal);

            ScoreText.SetText(Html.FromHtml(Control.ScoreText ?? string.Empty), TextView.BufferType.Normal);
            ScoreText.SetTextColor(Color.White);

            EQ5DValueControl = FindViewById<TextView>(Resource.Id.EQ5DValue);

            // SelectedValue is null until an answer exists, and the marker then stays hidden until
            // a touch.
            if (Control.SelectedValue != null)
            {
                EQ5DValue = Control.SelectedValue.ToString();
            }

            // Creates one position per integer from MinValue to MaxValue inclusive; for example, 0
            // and 100 give 101 positions.
            SliderValues = CreateSliderSteps(Control.MinValue, Control.MaxValue);

            //Marker
            var markerLine = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.VerticalSliderCenterLine))
            {
                Orientation = Orientation.Vertical
            };

            markerLine.LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, centerLineWidth);
            Marker = markerLine;

            // The marker spans the long-tick width: left margin 100 - 125/2 = 38 (integer
            // division), top 12, width 125 and height 4.
            var lpMarker = CreateRelativeLayoutParameters(xLineCenter - largeTick / 2, paddingOffset, largeTick, centerLineWidth);

            Marker.Visibility = ViewStates.Invisible;

            VerticalSliderContainer.AddView(Marker, lpMarker);

            VerticalSliderContainer.Touch += VerticalSliderContainer_Touch;
        }

        private void VerticalSliderContainer_Touch(object sender, TouchEventArgs e)
        {
            SliderTouch(sender, e);
        }

        /// <summary>
        /// Walks the values from highest to lowest so the maximum sits at the top: Y = 12 + (max -
        /// v) * 12. With 0 to 100, value 100 gets band 12–24, 99 gets 24–36, and 0 gets 1212–1224.
        /// </summary>
        private void CreateSliderTicks()
        {
            var step = 12;
            float currentPosition = paddingOffset;

            QuestionText.SetPadding(0, 0, 0, 250);
            QuestionText.SetY(150);

            var orderedValues = SliderValues.OrderByDescending(v => v.TickValue).ToList();
            orderedValues.ForEach(v => {
                CreateTick(v.TickValue, (int)currentPosition);   
                // Here the marker is placed at the tick's top; SetMarkerValue, which runs right
                // after, shifts it up by half its height.
                if( v.TickValue == Control.SelectedValue)
                {
                    Marker.Visibility = ViewStates.Visible;
                    Marker.SetY(currentPosition);
                }
                v.YValue = currentPosition;
                currentPosition += step;
                v.YMaxValue = currentPosition;
            });
        }

        /// <summary>
        /// Single needs exactly one match, so a SelectedValue outside MinValue..MaxValue throws
        /// InvalidOperationException. Subtracting half the marker height centers the marker on the
        /// tick line.
        /// </summary>
        private void SetMarkerValue()
        {
            if (Control.SelectedValue != null)
            {
                Marker.Visibility = ViewStates.Visible;

                var transformedY = SliderValues.Single(v => v.TickValue == Control.SelectedValue).YValue;

                Marker.SetY((transformedY - (Marker.Height / 2)));
            }
        }

        private void CreateTick(int value, int y)
        {
            var numberPadding = 10;
            // For example, 40 gets the 125-pixel tick, 45 the 90-pixel one and 43 the 50-pixel
            // one. All are centered on xLineCenter, so tick 43 starts at x = 75.
            var tickSize = (value % 10 == 0 ? largeTick : value % 5 == 0 ? mediumTick : smallTick);            
            var height = 2;
            var xPos = (xLineCenter - (tickSize / 2));
            CreateLine(xPos, y, tickSize, height, value);

            if (value % 10 == 0)
            {
                // Labels appear only at multiples of 10, starting 10 pixels right of the long
                // tick's end: 100 + 62 + 10 = 172.
                CreateNumber(xLineCenter + (largeTick / 2) + numberPadding, y, value);
            }
        }

        private void CreateNumber(int x, int y, int value)
        {
            var layout = new RelativeLayout(Context);
            var numberText = new TextView(new ContextThemeWrapper(Context, Resource.Style.RelativeLayoutHorizontalCenter));
            numberText.SetTextViewProperties(value.ToString(), tickNumberTextSize);

            numberText.Measure((int)LayoutParams.WrapContent, (int)LayoutParams.WrapContent);
            // Shifting the label up by half its measured height centers the number vertically on
            // the tick line.
            var yMix = numberText.MeasuredHeight / 2;

            var lpNumber = CreateRelativeLayoutParameters(x,
                                                          y - yMix,
                                                          (int)LayoutParams.WrapContent,
                                                          (int)LayoutParams.WrapContent);

            layout.AddView(numberText);
            VerticalSliderContainer.AddView(layout, lpNumber);
        }

        private void CreateLine(int x, int y, int width, int height, int value)
        {
            var lineSegment = new RelativeLayout(new ContextThemeWrapper(Context, Resource.Style.VerticalSliderLine));

            var lpLine = CreateRelativeLayoutParameters(x, y, width, height);
            lineSegment.ContentDescription = value.ToString();
            VerticalSliderContainer.AddView(lineSegment, lpLine);
        }

        /// <summary>
        /// Without steps, every integer in min..max is included. With steps, the values run min,
        /// min+steps and so on while they stay at or below max; for example, 0, 12 and 5 give 0, 5
        /// and 10. A max below min - 1 makes Enumerable.Range throw.
        /// </summary>
        private List<SliderPosition> CreateSliderSteps(int min, int max, int? steps = null)
        {
            List<SliderPosition> positions = new List<SliderPosition>();
            if (steps == null)
            {
                positions = Enumerable.Range(min, (max - min) + 1).Select(n => new SliderPosition()
                {
                    TickValue = n
                }).ToList();
            }
            else {
                for (var p = min; p <= max; p += steps.Value)
                {
                    positions.Add(new SliderPosition()
                    {
                        TickValue = p
                    });
                }
            }

            return positions;
        }

        /// <summary>
        /// Only touch-down is handled, and it must fall inside some band, so points above the first
        /// tick or below the last band do nothing. The nearest tick top then wins: at Y 25 it is 99
        /// (distance 1). At Y 30, 99 and 98 are both 6 away, and the stable OrderBy keeps the
        /// earlier, lower value 98.
        /// </summary>
        private void SliderTouch(object sender, View.TouchEventArgs e)
        {
            if (e.Event.Action == MotionEventActions.Down)
            {
                float touchY = e.Event.GetY();

                if (SliderValues.Any(v => touchY >= v.YValue && touchY < v.YMaxValue))
                {
                    Marker.Visibility = ViewStates.Visible;
                    SliderPosition transformedY = SliderValues.OrderBy((SliderPosition item) => Math.Abs((touchY - item.YValue))).First();
                    Marker.SetY((transformedY.YValue - (Marker.Height / 2)));
                    // YValues are unique, so this finds the same position again.
                    var selectedValue = SliderValues.Single(v => v.YValue == transformedY.YValue).TickValue;
                    Control.SelectedValue = selectedValue;
                    EQ5DValue = selectedValue.ToString();
                }
            }
        }

        private RelativeLayout.LayoutParams CreateRelativeLayoutParameters(int x, int y, int w, int h)
        {
            var result = new RelativeLayout.LayoutParams(w, h);
            result.LeftMargin = x;
            result.TopMargin = y;

            return result;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Removing before adding keeps a single subscription when the view is attached again.
            VerticalSliderContainer.Touch -= VerticalSliderContainer_Touch;
            VerticalSliderContainer.Touch += VerticalSliderContainer_Touch;
        }

        protected override void OnDetachedFromWindow()
        {
            VerticalSliderContainer.Touch -= VerticalSliderContainer_Touch;

            base.OnDetachedFromWindow();
        }
        /// <summary>
        /// Exported to Java. The result is "True" whenever the marker is not Invisible, so Gone
        /// would also read as shown.
        /// </summary>
        [Java.Interop.Export("IsCursorDisplayedOnEQDVASControl")]
        public string IsCursorDisplayedOnVASControl()
        {
            return Marker.Visibility.ToString() != "Invisible" ? "True" : "False";
        }
        /// <summary>
        /// Returns the min text, max text, min and max joined by commas, for example "low text,high
        /// text,0,100".
        /// </summary>
        [Java.Interop.Export("AllEQDVASValues")]
        public string AllVASValues()
        {
            return string.Join(',', Control.MinValueDisplayText, Control.MaxValueDisplayText, Control.MinValue, Control.MaxValue);
        }
        [Java.Interop.Export("EQDVASSelectedValue")]
        public string EQDVASSelectedValue()
        {
            return Control.SelectedValue.ToString();
        }
    }
}
