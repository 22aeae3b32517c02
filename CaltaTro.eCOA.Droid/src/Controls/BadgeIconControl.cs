/*
 * Wraps an inflated badge-icon layout in a RelativeLayout. Construction first reads attribute
 * values into the ControlParameter properties, then inflates the layout into this view, then
 * styles the inner icon from those properties. Icon and Badge find their child views on first use
 * and cache them, so they only resolve after inflation. DirtyBadgeVisible reports the Badge
 * visibility as a string for test automation.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class BadgeIconControl : RelativeLayout
    {
        private const int Layout = Resource.Layout.Control_BadgeIcon;

        /// <summary>
        /// Text size in dp that SetupIcon uses when IconSize is missing or does not parse as a
        /// float.
        /// </summary>
        private const float defaultIconTextSize = 22f;

        private const float defaultBadgeTextSize = 17f;

        [ControlParameter]
        public string IconText { get; set; }

        [ControlParameter]
        public string IconSize { get; set; }

        [ControlParameter]
        public string IconBackground { get; set; }

        private IconControl _icon;

        /// <summary>
        /// A null lookup result is not kept, because the ?? assigns null and the next access
        /// searches again; a found view is cached for good.
        /// </summary>
        public IconControl Icon => _icon ?? (_icon = FindViewById<IconControl>(Resource.Id.badgeIcon));

        private TextView _badge;

        public TextView Badge => _badge ?? (_badge = FindViewById<TextView>(Resource.Id.dirtyIndicator));

        public BadgeIconControl(Context context) : base(context)
        {
            Initialize(null);
        }

        public BadgeIconControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(attrs);
        }

        public BadgeIconControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(attrs);
        }

        public override bool Enabled
        {
            get => base.Enabled;

            set
            {
                base.Enabled = value;
                if (value)
                {
                    this.EnableView();
                }
                else
                {
                    this.DisbleView();
                }
            }
        }

        private void Initialize(IAttributeSet attrs)
        {
            // Attributes must be applied before SetupIcon runs, because SetupIcon reads IconText,
            // IconBackground and IconSize.
            CustomAttributeHelper.SetAttributes(this, Context, attrs);

            var inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            // Passing true attaches the inflated children directly under this control, which is
            // what lets FindViewById in Icon and Badge find them.
            inflater.Inflate(Layout, this, true);

            SetupIcon();
        }


        //Needed for automation testing
        /// <summary>
        /// Test if Dirty Badge is visiblle on the UI
        /// </summary>
        [Java.Interop.ExportAttribute("DirtyBadgeVisible")]
        public string DirtyBadgeVisible()
        {
            // Invisible and Gone both report "false". The result is a lowercase string rather than
            // a bool for the automation export.
            if (Badge.Visibility != ViewStates.Visible)
                return "false";
            else
                return "true";
        }

        #region Helper Methods
        private void SetupIcon()
        {
            Icon.Text = ResourceHelper.GetResourceString(IconText, Resources);
            Icon.SetBackgroundResource(ResourceHelper.GetResourceId(IconBackground, Resources));

            // For example, IconSize "30" gives 30 dp, while null, empty or "big" falls back to 22.
            if (!float.TryParse(IconSize, out float size))
                size = defaultIconTextSize;

            Icon.SetTextSize(ComplexUnitType.Dip, size);
        }

        
        #endregion
    }
}
