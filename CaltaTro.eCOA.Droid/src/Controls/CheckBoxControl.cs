/*
 * Renders a checkbox question as one tappable row per choice, each row holding an icon box and a
 * text box, and keeps the question control's CheckBoxes map in step with taps. LoadCheckboxes
 * builds the rows in Sequence order and records them in Choices. SelectChoice toggles the tapped
 * choice, clears the others according to the multi-select and clear-other-responses rules, and
 * then raises Changed. SetChoiceUI draws both states, and the exported methods report choice texts
 * to Java callers as comma-joined strings.
 */
using System;
using System.Linq;
using Android.Widget;
using Java.Interop;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class CheckBoxControl : BaseCheckBoxControl
    {
        public CheckBoxControl(Android.Content.Context context, IQuestionControl control) : base(context, control)
        {
            // A fixed label, so every checkbox control shares the same accessibility text.
            base.ContentDescription = "CheckboxControl";
        }

        public override void LoadCheckboxes()
        {
            var choices = Control.CheckBoxes.Keys.OrderBy(c => c.Sequence);
            // Control must be a QuestionControl or this cast throws. The initial look of each row
            // comes from these answered choices, not from the CheckBoxes values.
            var selectedChoices = ((QuestionControl)Control).GetAnsweredChoices();

            //Create check box for each choice
            foreach (var choice in choices)
            {
                //Create
                var innerLayout = new LinearLayout(new Android.Views.ContextThemeWrapper(Context, Mobile.Shared.Helpers.AppHelper.SiteBased ? Resource.Style.TitleThemeQuestionSite : Resource.Style.TitleThemeQuestionDeco))
                {
                    Orientation = Orientation.Horizontal
                };
                innerLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                var wrapper = innerLayout;

                var iconLayout = CreateIconWrapper(false);
                var iconText = CreateIconText(false);

                iconLayout.AddView(iconText);
                // The icon box must be the row's first child and the text box its second, because
                // SelectChoice reads them back by position and casts them.
                wrapper.AddView(iconLayout);

                var choiceWrapper = CreateChoiceTextWrapper();

                var choiceLayout = new TextView(new Android.Views.ContextThemeWrapper(Context, Resource.Style.ChoiceThemeQuestion));
                choiceLayout.SetTextViewProperties(choice.ChoiceDisplayText, 18f, true);
                // The accessibility text drops HTML tags and &nbsp; from the display text, so
                // "<b>Yes</b>&nbsp;" becomes "Yes" for screen readers and UI tests.
                choiceLayout.ContentDescription = System.Text.RegularExpressions.Regex.Replace(choice.ChoiceDisplayText, @"<[^>]+>|&nbsp;", string.Empty).Trim();
                choiceWrapper.AddView(choiceLayout);

                wrapper.AddView(choiceWrapper);

                wrapper.Click += SelectChoice;

                // Choice position values are in dp and are converted to pixels for the row
                // margins.
                var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
                {
                    TopMargin = ResourceHelper.DipToPixel(choice.TopPosition),
                    BottomMargin = ResourceHelper.DipToPixel(choice.BottomPosition),
                    RightMargin = ResourceHelper.DipToPixel(choice.RightPosition),
                    LeftMargin = ResourceHelper.DipToPixel(choice.LeftPosition)
                };

                Wrapper.AddView(wrapper, layoutParams);
                Choices.Add(choice, wrapper);

                SetChoiceUI(wrapper, iconLayout, iconText, choiceLayout, selectedChoices.Contains(choice));
            }
        }

        public override void SelectChoice(object sender, EventArgs e)
        {
            // Single throws unless exactly one registered row is the sender.
            var choice = Choices.Single(c => c.Value == sender).Key;
            foreach (var key in Choices.Keys)
            {
                var wrapper = (LinearLayout)Choices[key];

                var iconLayout = (LinearLayout)wrapper.GetChildAt(0);
                var choiceLayout = (LinearLayout)wrapper.GetChildAt(1);
                var iconText = (TextView)iconLayout.GetChildAt(0);
                var choiceText = (TextView)choiceLayout.GetChildAt(0);

                //Toggle selected
                if (key == choice)
                {
                    // The tapped choice toggles, so tapping a selected choice clears it even in
                    // single-select mode.
                    Control.CheckBoxes[key] = !Control.CheckBoxes[key];
                    SetChoiceUI(wrapper, iconLayout, iconText, choiceText, Control.CheckBoxes[key]);
                }
                //If this is not a multiselect OR
                //If the user selected a choice that clears other responses OR
                //If the user selected a choice whose choice should be cleared (but only if its already been selected)
                else if (!Control.IsMultiSelect || choice.ClearOtherResponses || (key.ClearOtherResponses && Control.CheckBoxes[key]))
                {
                    // Example: with A and B checked, tapping a clear-others choice such as None
                    // turns A and B off. Tapping A afterwards clears None, because None is checked
                    // and marked ClearOtherResponses.
                    Control.CheckBoxes[key] = false;
                    SetChoiceUI(wrapper, iconLayout, iconText, choiceText, false);
                }
            }

            //Trigger base on changed event
            OnChanged(sender, e);
        }

        /// <summary>
        /// Every property is set for both states, so a row can switch between selected and
        /// unselected any number of times without leftover styling.
        /// </summary>
        public override void SetChoiceUI(LinearLayout wrapper, LinearLayout iconLayout, TextView iconText, TextView choiceText, bool selected)
        {
            wrapper.SetBackgroundResource(selected ? Resource.Drawable.SolidBorderQuestionSite : Resource.Drawable.SolidBorderQuestionBlue);
            iconLayout.SetBackgroundResource(selected ? Resource.Drawable.BackgroundSelectedChoice : Resource.Drawable.OutlineBorder);
            iconText.SetTextColor(selected ? Android.Graphics.Color.White : Android.Graphics.Color.Black);
            iconText.Text = selected ? ResourceHelper.GetResourceString("FACheck", Resources) : "";
            choiceText.SetTextColor(selected ? Android.Graphics.Color.White : Android.Graphics.Color.Black);
        }

        [Export("AllChoices")]
        public string AllChoices()
        {
            // Display texts are joined raw, HTML included, in the order Choices enumerates them.
            return string.Join(',', Choices.Select(a => a.Key.ChoiceDisplayText).ToList());
        }

        [Export("SelectedChoices")]
        public string SelectedChoices()
        {
            // Reads from Control.CheckBoxes, so the result reflects taps handled by SelectChoice
            // rather than the answered choices used at load.
            return string.Join(',', Control.CheckBoxes.Where(a => a.Value).Select(a => a.Key.ChoiceDisplayText).ToList());
        }

        [Export("ClearEnabledChoices")]
        public string ClearEnabledChoices()
        {
            return string.Join(',', Choices.Where(a => a.Key.ClearOtherResponses).Select(i => i.Key.ChoiceDisplayText).ToList());
        }
    }
}
