/*
 * Base layout for choice-style question controls. It maps each choice to its row view and raises
 * Changed when a subclass reports a selection. Its global-layout handlers equalise the row sizes
 * once, and a disposal flag stops them from touching views during disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Droid.Interfaces;

namespace CaltaTro.eCOA.Droid.Controls.Base
{
    public class ChoiceControl : LinearLayout, IYPrimeEventControl
    {
        public IDictionary<Choice, View> Choices { get; set; }
        public LinearLayout Wrapper { get; set; }
        public bool ChoicesInitialized { get; set; }
        bool Disposing { get; set; }

        public event EventHandler Changed;

        public ChoiceControl(Context context) : base(context) { }

        protected void OnChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(sender, e);
        }

        protected void ViewTreeObserver_GlobalLayout_Height(object sender, EventArgs e)
        {
            if (Disposing) { return; }
            // Choices must be set before layout fires. Once at least one row exists, every row
            // gets the tallest row's height as its minimum: heights of 80, 120 and 100 all become
            // at least 120. ChoicesInitialized then keeps later layout passes from repeating this.
            if (!ChoicesInitialized && Choices.Count > 0)
            {
                var maxHeight = Choices.Max(c => c.Value.Height);
                foreach (var key in Choices.Select(c => c.Value))
                {
                    key.SetMinimumHeight(maxHeight);
                }
                ChoicesInitialized = true;
            }
        }

        protected void ViewTreeObserver_GlobalLayout_Width(object sender, EventArgs e)
        {
            if (Disposing) { return; }
            // This shares ChoicesInitialized with the height handler, so if both handlers are
            // subscribed, only the first one to run resizes the rows.
            if (!ChoicesInitialized && Choices.Count > 0)
            {
                var maxWidth = Choices.Max(c => c.Value.Width);
                foreach (var key in Choices.Select(c => c.Value))
                {
                    key.SetMinimumWidth(maxWidth);
                }
                ChoicesInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Disposing = disposing;
            base.Dispose(disposing);
        }
    }
}
