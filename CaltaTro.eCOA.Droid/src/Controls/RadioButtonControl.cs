/*
 * Renders a single-choice question as tappable text views, one for each key of
 * Control.RadioButtons, ordered by Sequence. Selection state lives in Control.RadioButtons:
 * tapping a choice flips its own flag and clears every other one, then the views are restyled and
 * OnChanged is called. Each view is also stored in Choices, which maps choices to views for tap
 * handling and for the exported query methods. Click and global-layout handlers are subscribed
 * when the control is built, and are resubscribed or removed as the view enters or leaves the
 * window.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Java.Interop;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class RadioButtonControl : ChoiceControl
    {
        #region Public Properties

        #region Control

        /// <summary>
        /// Cast from the IQuestionControl passed to the constructor. Its RadioButtons dictionary is
        /// read and written directly as choices are tapped.
        /// </summary>
        public Mobile.Shared.Controls.RadioButtonControl Control { get; set; }  // Synchronized to parent RadioButtonControl

        #endregion Control

        #endregion Public Properties

        #region Constructor

        public RadioButtonControl(Context context, IQuestionControl control) : base(context)
        {
            Control = (Mobile.Shared.Controls.RadioButtonControl)control;

            ContentDescription = "RadioButtonControl";
            Initialize();
        }

        #endregion Constructor

        #region Initialize

        public void Initialize()
        {
            // Must exist before LoadRadioButtons, which adds each choice and its view to it.
            Choices = new Dictionary<Mobile.Shared.Models.Choice, View>();

            //orientation set to vertical to have proper rendering when choices are next to the question
            Orientation = Orientation.Vertical;
            // The wrapper style depends on placement: checkboxtable when choices sit beside the
            // question, checkboxtablescroll otherwise. The wrapper must exist before
            // SubscribeAutoResizeChoices, which attaches to its ViewTreeObserver.
            Wrapper = new LinearLayout(new ContextThemeWrapper(Context,
                Control.ShowChoicesNextToQuestion ? Resource.Style.checkboxtable : Resource.Style.checkboxtablescroll));
            SubscribeAutoResizeChoices();
            LoadRadioButtons();
            AddView(Wrapper);

        }

        #endregion Initialize

        private void SubscribeAutoResizeChoices()
        {
            // Hooks layout only when the shared control asks for auto-resizing. The width handler
            // is used when choices sit beside the question, and the height handler otherwise.
            if (Control.AutoResizeChoices)
            {
                // Needs to be ViewTreeObserver.GlobalLayout because we have to make the font smaller before it is drawn on the screen.
                if (Control.ShowChoicesNextToQuestion)
                    Wrapper.ViewTreeObserver.GlobalLayout += ViewTreeObserver_GlobalLayout_Width;
                else
                    Wrapper.ViewTreeObserver.GlobalLayout += ViewTreeObserver_GlobalLayout_Height;
            }
        }

        private void UnsubscribeAutoResizeChoices()
        {
            // Takes the same branches as SubscribeAutoResizeChoices, so it removes the handler
            // that was added.
            if (Control.AutoResizeChoices)
            {
                if (Control.ShowChoicesNextToQuestion)
                    Wrapper.ViewTreeObserver.GlobalLayout -= ViewTreeObserver_GlobalLayout_Width;
                else
                    Wrapper.ViewTreeObserver.GlobalLayout -= ViewTreeObserver_GlobalLayout_Height;
            }
        }

        private void LoadRadioButtons()
        {
            // Sorting by Sequence sets both the on-screen order and the order in which choices are
            // added to Choices.
            var choices = Control.RadioButtons.Select(r => r.Key).OrderBy(r => r.Sequence);
            var choicesList = Control.GetAnsweredChoices();

            foreach (var choice in choices)
            {
                // A choice starts selected when it appears among the answers already recorded on
                // the shared control.
                var isSelected = choicesList.Contains(choice);
                var textView = CreateChoiceTextView(choice.ChoiceDisplayText);
                SetChoiceUI(textView, isSelected);
                textView.Click += SelectChoice;

                if (Control.ShowChoicesNextToQuestion)
                {
                    // Zero width with a weight of 1 lets the wrapper divide its free space equally
                    // among the choices.
                    var layoutParams = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent)
                    {
                        TopMargin = ResourceHelper.DipToPixel(choice.TopPosition),
                        LeftMargin = ResourceHelper.DipToPixel(choice.LeftPosition),
                        BottomMargin = ResourceHelper.DipToPixel(choice.BottomPosition),
                        RightMargin = ResourceHelper.DipToPixel(choice.RightPosition),
                        Weight = 1
                        //Weight used so the choices can be distributed proportionally.
                    };

                    Wrapper.AddView(textView, layoutParams);
                }
                else
                {
                    // When choices are not beside the question, each choice fills the wrapper's
                    // width and height. Its margins come from the choice's position values,
                    // converted from dip to pixels.
                    var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
                    {
                        TopMargin = ResourceHelper.DipToPixel(choice.TopPosition),
                        BottomMargin = ResourceHelper.DipToPixel(choice.BottomPosition),
                        RightMargin = ResourceHelper.DipToPixel(choice.RightPosition),
                        LeftMargin = ResourceHelper.DipToPixel(choice.LeftPosition)
                    };

                    Wrapper.AddView(textView, layoutParams);
                }

                Choices.Add(choice, textView);
                // HTML tags and &nbsp; are stripped so the accessibility label is plain text. For
                // example "<b>Yes</b>&nbsp;" becomes "Yes".
                textView.ContentDescription = Regex.Replace(choice.ChoiceDisplayText, "<[^>]+>|&nbsp;", string.Empty).Trim();
            }
        }

        private TextView CreateChoiceTextView(string text)
        {
            int style = AppHelper.SiteBased ? Resource.Style.radiobuttongroup_site : Resource.Style.radiobuttongroup;
            // The ContextThemeWrapper applies the site style or the default radio style to the new
            // view.
            var textView = new TextView(new ContextThemeWrapper(Context, style));
            textView.SetTextViewProperties(text, 18f, true);
            return textView;
        }

        #region SelectChoice

        private void SelectChoice(object sender, EventArgs e)
        {
            // Finds the tapped choice by its view. Single throws unless the view appears in
            // Choices exactly once.
            var choice = Choices.Single(c => c.Value == (TextView)sender).Key;

            // Example: with choices A, B and C, where B is selected, tapping C sets A and B to
            // false and C to true. Tapping C again sets it back to false, leaving nothing
            // selected.
            foreach (var c in Choices.Keys)
            {
                var textView = (TextView)Choices[c];
                if (c == choice)
                {
                    Control.RadioButtons[c] = !Control.RadioButtons[c];
                    SetChoiceUI(textView, Control.RadioButtons[c]);
                }
                else
                {
                    Control.RadioButtons[c] = false;
                    SetChoiceUI(textView, false);
                }
            }

            // Called after the shared state and every view have been updated.
            OnChanged(sender, e);
        }

        private void SetChoiceUI(TextView textView, bool selected)
        {
            textView.SetBackgroundResource(selected ? Resource.Drawable.radiobuttongroup_selected : Resource.Drawable.radiobuttongroup_selector);
            // A selected choice gets the selected drawable and white text; an unselected one gets
            // the selector drawable and the radio_button_choice_text color.
            textView.SetTextColor(selected ? Android.Graphics.Color.White : ResourceHelper.GetResourceColor(Resources, Resource.Color.radio_button_choice_text));
        }

        #endregion SelectChoice

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            foreach (var c in Choices)
            {
                // Unsubscribing first keeps one handler per view, since LoadRadioButtons already
                // subscribed each view when the control was built.
                c.Value.Click -= SelectChoice;
                c.Value.Click += SelectChoice;
            }

            // Removed and added again for the same reason, since Initialize subscribed once
            // already.
            UnsubscribeAutoResizeChoices();
            SubscribeAutoResizeChoices();
        }

        protected override void OnDetachedFromWindow()
        {
            foreach (var c in Choices)
            {
                c.Value.Click -= SelectChoice;
            }

            UnsubscribeAutoResizeChoices();

            base.OnDetachedFromWindow();
        }

        [Export("AllChoices")]
        public string AllChoices()
        {
            // Lists display texts in Choices order, which is Sequence order, separated by commas
            // with no escaping. Any HTML in a text is returned as it is.
            return string.Join(',', Choices.Select(a => a.Key.ChoiceDisplayText).ToList());
        }

        [Export("SelectedChoices")]
        public string SelectedChoices()
        {
            // Lists only choices whose flag is true, in the enumeration order of
            // Control.RadioButtons rather than Sequence order. After any tap at most one flag is
            // true, so the result is then one text or an empty string.
            return string.Join(',', Control.RadioButtons.Where(a=>a.Value).Select(a => a.Key.ChoiceDisplayText).ToList());
        }
    }
}
