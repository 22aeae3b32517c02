/*
 * Renders a question's choices as tappable rows, each holding the choice text and a check icon,
 * and keeps the question's CheckBoxes map in step with taps. LoadCheckboxes builds the rows in
 * Sequence order, registers each one in Choices and restores earlier answers. SelectChoice later
 * finds the tapped row in that same Choices map, toggles it, clears other choices by the
 * single-select and clear-other rules, and then raises OnChanged. Two exported methods report the
 * choice texts as comma-joined strings.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

using Android.Content;
using Android.Views;
using Android.Widget;

using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class SingleSelectCheckBoxControl : BaseCheckBoxControl
    {
        /// <summary>
        /// -2 is Android's WrapContent value, so the icon box wraps its content unless the app is
        /// site based, where it is a fixed 50 by 50 pixels that is not converted from dip.
        /// </summary>
        internal int containerLayoutParam = AppHelper.SiteBased ? 50 : -2;

        public SingleSelectCheckBoxControl(Context context, IQuestionControl control) : base(context, control)
        {
            ContentDescription = "SingleSelectCheckboxControl";
        }

        public override void LoadCheckboxes()
        {
            var checkBoxes = Control.CheckBoxes.Select(c => c.Key).OrderBy(c => c.Sequence);
            var previousAnswers = Control.GetAnsweredChoices();

            foreach (var choice in checkBoxes)
            {
                var wrapper = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
                wrapper.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                wrapper.WeightSum = 1.0f;

                var iconContainer = CreateIconContainer();
                var iconWrapper = CreateIconWrapper(AppHelper.SiteBased);
                var iconText = CreateIconText(AppHelper.SiteBased);

                iconWrapper.AddView(iconText);
                iconContainer.AddView(iconWrapper);

                var choiceTextWrapper = CreateChoiceTextWrapper();
                var choiceText = new TextView(Context);
                choiceText.SetTextViewProperties(choice.ChoiceDisplayText, 18f, true);

                choiceTextWrapper.AddView(choiceText);

                wrapper.AddView(choiceTextWrapper);
                // The text is added before the icon, so the icon box sits at the right end of the
                // row.
                wrapper.AddView(iconContainer);

                wrapper.Click += SelectChoice;

                var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                // Margins come from the choice's position values in dip and are converted to
                // pixels for the current screen density.
                layoutParams.TopMargin = ResourceHelper.DipToPixel(choice.TopPosition);
                layoutParams.BottomMargin = ResourceHelper.DipToPixel(choice.BottomPosition);
                layoutParams.RightMargin = ResourceHelper.DipToPixel(choice.RightPosition);
                layoutParams.LeftMargin = ResourceHelper.DipToPixel(choice.LeftPosition);
                Wrapper.AddView(wrapper, layoutParams);

                // SelectChoice relies on this map from choice to row to find which choice a tapped
                // row belongs to.
                Choices.Add(choice, wrapper);

                // Screen readers get the text without HTML: "<b>Yes</b>&nbsp;" becomes "Yes".
                choiceText.ContentDescription = Regex.Replace(choice.ChoiceDisplayText, "<[^>]+>|&nbsp;", string.Empty).Trim();

                //Set selected state if it have been answered before
                SetChoiceUI(wrapper, iconWrapper, iconText, choiceText, previousAnswers.Contains(choice));
            }
        }

        private LinearLayout CreateIconContainer()
        {
            LinearLayout iconWrapper = new LinearLayout(Context);

            LinearLayout.LayoutParams iconLayoutParam = new LinearLayout.LayoutParams(containerLayoutParam, containerLayoutParam);
            iconWrapper.LayoutParameters = iconLayoutParam;
            iconWrapper.SetGravity(GravityFlags.Right);

            return iconWrapper;
        }

        public override void SelectChoice(object sender, EventArgs e)
        {
            // Single throws if the sender is not exactly one registered row.
            var selectedChoice = Choices.Single(c => c.Value == (LinearLayout)sender).Key;

            foreach (var choice in Choices.Keys)
            {
                var wrapper = (LinearLayout)Choices[choice];
                var choiceTextWrapper = (LinearLayout)wrapper.GetChildAt(1);
                var iconWrapper = (LinearLayout)wrapper.GetChildAt(0);
                var choiceIconContainer = (LinearLayout)choiceTextWrapper.GetChildAt(0);
                var choiceText = (TextView)choiceIconContainer.GetChildAt(0);
                var iconText = (TextView)iconWrapper.GetChildAt(0);

                if (choice == selectedChoice)
                {
                    // Tapping the chosen row toggles it, so a second tap clears it.
                    Control.CheckBoxes[choice] = !Control.CheckBoxes[choice];
                    SetChoiceUI(wrapper, choiceIconContainer, choiceText, iconText, Control.CheckBoxes[choice]);
                }
                else if (!Control.IsMultiSelect || selectedChoice.ClearOtherResponses || (choice.ClearOtherResponses && Control.CheckBoxes[choice]))
                {
                    // Another choice is cleared when the question is single select, when the
                    // tapped choice clears other responses, or when this choice clears others and
                    // is checked. For example, in a multi-select with A, B and an exclusive None,
                    // tapping None unchecks A and B, and tapping A afterwards unchecks None.
                    Control.CheckBoxes[choice] = false;
                    SetChoiceUI(wrapper, choiceIconContainer, choiceText, iconText, false);
                }
            }

            OnChanged(sender, e);
        }

        public override void SetChoiceUI(LinearLayout wrapper, LinearLayout iconLayout, TextView iconText, TextView choiceText, bool selected)
        {
            // Only the icon glyph depends on selected; the background and text colors are the same
            // either way.
            iconLayout.SetBackgroundResource(Resource.Drawable.checkbox_background);

            iconText.SetTextColor(Resources.GetResourceColor(Resource.Color.white));
            iconText.Text = selected ? ResourceHelper.GetResourceString("FACheck", Resources) : "";

            choiceText.SetTextColor(Resources.GetResourceColor(Resource.Color.white));
        }

        [Java.Interop.Export("AllChoices")]
        public string AllChoices()
        {
            // Export makes this callable from the Java side under the name AllChoices. The texts
            // come in the order CheckBoxes enumerates them, not by Sequence.
            return string.Join(',', Control.CheckBoxes.Select(i => i.Key.ChoiceDisplayText)
                .ToList());
        }

        [Java.Interop.Export("SelectedChoices")]
        public string SelectedChoices()
        {
            // Returns an empty string when nothing is checked.
            return string.Join(',', Control.CheckBoxes.Where(a => a.Value)
                .Select(a => a.Key.ChoiceDisplayText)
                .ToList());
        }
    }
}
