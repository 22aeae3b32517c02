/*
 * Builds the shared layout for check-box style choice questions. The constructor casts the
 * question to SelectCheckBoxControl and calls Initialize, which creates a vertical wrapper, lets
 * the subclass fill it through LoadCheckboxes and then adds it to this view. Subclasses build each
 * row with the Create helpers and SetChoiceUI, and attach each choice view's Click to
 * SelectChoice. OnDetachedFromWindow undoes that wiring and the auto-resize layout listener.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;

namespace CaltaTro.eCOA.Droid.Controls
{
    public abstract class BaseCheckBoxControl : ChoiceControl
    {
        public SelectCheckBoxControl Control { get; set; }

        /// <summary>
        /// Added to a base icon text size of 22, so default icons get 19 and tablet single-select
        /// icons get 26 (see CreateIconText).
        /// </summary>
        internal int defaultIconSizeOffset = -3;
        internal int tabletSingleSelectSizeOffset = +4;

        public BaseCheckBoxControl(Context context, IQuestionControl control) : base(context)
        {
            // The cast throws if the question is not a SelectCheckBoxControl. Initialize is
            // virtual and runs here, so an override runs before a derived constructor's body has
            // executed.
            Control = (SelectCheckBoxControl)control;
            Initialize();

        }

        public virtual void Initialize()
        {
            Choices = new Dictionary<Mobile.Shared.Models.Choice, Android.Views.View>();

            var wrapper = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            wrapper.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // Wrapper is set before LoadCheckboxes so subclasses can add their choice rows to it.
            Wrapper = wrapper;

            if (Control.AutoResizeChoices)
            {
                // Subscribed only when AutoResizeChoices is set; OnDetachedFromWindow removes it
                // under the same condition.
                Wrapper.ViewTreeObserver.GlobalLayout += ViewTreeObserver_GlobalLayout_Height;
            }

            LoadCheckboxes();

            AddView(Wrapper);
        }

        public abstract void LoadCheckboxes();

        public virtual LinearLayout CreateIconWrapper(bool tabletSingleSelect = false)
        {
            var wrapSize = tabletSingleSelect ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
            var wrapper = new LinearLayout(Context);
            var lpWrapper = new LinearLayout.LayoutParams(wrapSize, wrapSize);
            wrapper.LayoutParameters = lpWrapper;
            return wrapper;
        }

        public virtual TextView CreateIconText(bool tabletSingleSelect = false)
        {
            var offset = tabletSingleSelect ? tabletSingleSelectSizeOffset : defaultIconSizeOffset;
            var icon = new TextView(new ContextThemeWrapper(Context, tabletSingleSelect ? Resource.Style.voice_SingleSelectIcon : Resource.Style.voice_MultiSelectIcon));
            icon.SetTextViewProperties("", 22 + offset);
            icon.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            return icon;
        }

        public virtual LinearLayout CreateChoiceTextWrapper()
        {

            var wrapper = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            // Weight 1 lets the text column take whatever space is left in a parent LinearLayout
            // beside the icon.
            wrapper.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            {
                Weight = 1
            };
            return wrapper;
        }

        public abstract void SetChoiceUI(LinearLayout wrapper, LinearLayout iconLayout, TextView iconText, TextView choiceText, bool selected);

        public abstract void SelectChoice(object sender, EventArgs e);

        protected override void OnDetachedFromWindow()
        {
            if (Control.AutoResizeChoices)
            {
                Wrapper.ViewTreeObserver.GlobalLayout -= ViewTreeObserver_GlobalLayout_Height;
            }

            // Expects each choice view to have had SelectChoice attached to Click; removing a
            // handler that was never added has no effect.
            foreach (var choice in Choices)
            {
                choice.Value.Click -= SelectChoice;
            }

            base.OnDetachedFromWindow();
        }
    }
}
