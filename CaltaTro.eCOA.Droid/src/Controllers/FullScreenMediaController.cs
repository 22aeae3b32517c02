/*
 * Extends the platform media controller with a transparent, white, icon-font full-screen button at
 * the right edge, added each time the controller is anchored to a view. Clicks on that button are
 * forwarded to FullScreenClicked.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controllers
{
    public class FullScreenMediaController : MediaController
    {
        public event EventHandler FullScreenClicked;

        public FullScreenMediaController(Context context) : base(context) { }

        public override void SetAnchorView(View view)
        {
            base.SetAnchorView(view);

            var fullScreenButton = new Button(Context);

            // Set up button appearance
            fullScreenButton.Text = ResourceHelper.GetResourceString("FAFullScreen", Resources);
            fullScreenButton.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
            fullScreenButton.SetBackgroundColor(Android.Graphics.Color.Transparent);
            fullScreenButton.SetTextColor(Android.Graphics.Color.White);
            fullScreenButton.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;
            // This adds the delegates subscribed to FullScreenClicked at this moment. Handlers
            // must be attached before SetAnchorView runs, because later subscriptions do not reach
            // the button.
            fullScreenButton.Click += FullScreenClicked;

            // Set layout parameters
            var layoutParams = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent, GravityFlags.Right);

            AddView(fullScreenButton, layoutParams);
        }
    }
}
