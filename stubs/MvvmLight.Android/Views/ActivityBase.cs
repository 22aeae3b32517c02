// Stands in for MVVM Light's GalaSoft.MvvmLight.Views.ActivityBase (Android platform part): the
// activity in the foreground, and the page key it was navigated to with.
using System;
using System.Collections.Generic;
using Android.App;

namespace GalaSoft.MvvmLight.Views
{
    public class ActivityBase : Activity
    {
        /// <summary>Keys of activities that NavigationService has started and that have not resumed yet.</summary>
        internal static readonly Dictionary<Type, string> PendingPageKeys = new Dictionary<Type, string>();

        /// <summary>The activity that is currently in the foreground.</summary>
        public static ActivityBase CurrentActivity { get; private set; }

        /// <summary>The key this activity was navigated to with; null for an activity started otherwise.</summary>
        internal string ActivityKey { get; private set; }

        /// <summary>Discards the current page, going back to the previous one.</summary>
        public static void GoBack()
        {
            CurrentActivity?.OnBackPressed();
        }

        protected override void OnResume()
        {
            if (ActivityKey == null && PendingPageKeys.Remove(GetType(), out var key))
            {
                ActivityKey = key;
            }

            CurrentActivity = this;
            base.OnResume();
        }
    }
}
