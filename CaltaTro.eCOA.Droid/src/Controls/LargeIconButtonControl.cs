/*
 * Builds a full-width horizontal button from two text views: a label, and an icon drawn in the
 * Font Awesome typeface. Its layout and colours are chosen by string-valued ControlParameter
 * properties. Every constructor ends in Initialize. That method applies XML attributes, sets
 * gravity, padding and layout, adds the label and the icon in an order set by leftAlignIcon, then
 * calls Repaint. Repaint copies buttonText, faIcon and textSize into the two views and can be
 * called again after they change.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class LargeIconButtonControl : LinearLayout
    {
        /// <summary>
        /// Size in dp given to both the label and the icon whenever textSize is null.
        /// </summary>
        float DefaultTextSize = 40;

        [ControlParameter]
        public string buttonText { get; set; }

        [ControlParameter]
        public string faIcon { get; set; }

        [ControlParameter]
        public float? textSize { get; set; }

        /// <summary>
        /// These flags are compared with the exact string "true"; null, "True" or any other value
        /// counts as false.
        /// </summary>
        [ControlParameter]
        public string leftAlignIcon { get; set; }

        [ControlParameter]
        public string isLightButton { get; set; }

        [ControlParameter]
        public string isSiteBased { get; set; }

        public TextView ButtonLabel { get; set; }

        TextView IconLabel { get; set; }

        IAttributeSet _attributes;

        public LargeIconButtonControl(Context context) : base(context)
        {
            Initialize(null);
        }

        /// <summary>
        /// The dictionary values are applied before the children are created, so the layout
        /// choices made in Initialize (icon side, padding, colours) use them.
        /// </summary>
        public LargeIconButtonControl(Context context, Dictionary<string, string> attributes) : base(context)
        {
            foreach (string attrName in attributes.Keys)
            {
                CustomAttributeHelper.SetAttributeValueByName(this, attrName, attributes[attrName]);
            }
            Initialize(null);
        }

        public LargeIconButtonControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(attrs);
        }

        public LargeIconButtonControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(attrs);
        }

        public void Repaint()
        {
            // Only the text and its size are refreshed here. Colours and icon order are fixed when
            // the views are created, so later changes to isLightButton or leftAlignIcon have no
            // effect.
            ButtonLabel.Text = buttonText;
            ButtonLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, textSize ?? DefaultTextSize);

            // The icon text passes through CheckStringForResources, while the label text is shown
            // as is.
            IconLabel.Text = CustomControlHelper.CheckStringForResources(faIcon, Context);
            IconLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, textSize ?? DefaultTextSize);
        }

        private void Initialize(IAttributeSet attrs)
        {
            _attributes = attrs;

            // The dictionary constructor reaches this line with null attrs, after it has already
            // set its values by name.
            CustomAttributeHelper.SetAttributes(this, Context, attrs);

            Orientation = Android.Widget.Orientation.Horizontal;

            SetGravity(GravityFlags.Center);

            SetHorizontalGravity(GravityFlags.Center);

            int buttonPadding = GetPadding();
            SetPadding(buttonPadding, buttonPadding, buttonPadding, buttonPadding);

            LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

            // With "true" the icon is added first and sits left of the label; otherwise the label
            // comes first.
            if (leftAlignIcon == "true")
            {
                AddView(CreateIconImage());
                AddView(CreateButtonLabel());
            }
            else
            {
                AddView(CreateButtonLabel());
                AddView(CreateIconImage());
            }
            // Must run after both views are created, since it writes into ButtonLabel and
            // IconLabel.
            Repaint();
        }

        /// <summary>
        /// Larger padding, 25 instead of 6, only for site-based buttons when the app's web backup
        /// type is WebService.
        /// </summary>
        private int GetPadding()
        {
            int buttonPadding = 6;

            if (isSiteBased == "true" && Mobile.Shared.Helpers.AppHelper.WebBackupType == global::Config.Enums.WebBackupType.WebService)
                buttonPadding = 25;

            return buttonPadding;
        }

        private TextView CreateButtonLabel()
        {
            TextView label = new TextView(Context);
            // White by default, replaced by the light-button colour resource when isLightButton is
            // "true"; the icon follows the same rule.
            label.SetTextColor(Color.White);

            if (isLightButton == "true")
                label.SetTextColor(Resources.GetResourceColor(Resource.Color.actionButton_LightButtonLabel));

            ButtonLabel = label;

            return label;
        }

        private TextView CreateIconImage()
        {
            // Padding of 10 on each side of the icon only, keeping it apart from the label in
            // either order.
            int sidePaddings = 10;
            TextView icon = new TextView(Context);
            icon.SetTextColor(Color.White);
            // The Font Awesome typeface is what turns the faIcon text into a glyph.
            icon.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            icon.Gravity = GravityFlags.Center;

            if (isLightButton == "true")
                icon.SetTextColor(Resources.GetResourceColor(Resource.Color.actionButton_LightButtonLabel));

            icon.SetPadding(sidePaddings, 0, sidePaddings, 0);

            IconLabel = icon;

            return icon;
        }
    }
}
