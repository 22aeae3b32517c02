// Stands in for MVVM Light's GalaSoft.MvvmLight.Views.NavigationService (Android platform part):
// page keys configured to activity types, started with an Intent from the current activity.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace GalaSoft.MvvmLight.Views
{
    public class NavigationService : INavigationService
    {
        /// <summary>The key of an activity that was not navigated to, such as the launcher.</summary>
        public const string RootPageKey = "-- ROOT --";

        readonly Dictionary<string, Type> pagesByKey = new Dictionary<string, Type>();

        public string CurrentPageKey => ActivityBase.CurrentActivity?.ActivityKey ?? RootPageKey;

        /// <summary>A key configured again is paired with the new activity type.</summary>
        public void Configure(string key, Type activityType)
        {
            pagesByKey[key] = activityType;
        }

        public void GoBack()
        {
            ActivityBase.GoBack();
        }

        public void NavigateTo(string pageKey)
        {
            NavigateTo(pageKey, null);
        }

        public void NavigateTo(string pageKey, object parameter)
        {
            if (!pagesByKey.TryGetValue(pageKey, out var activityType))
            {
                throw new ArgumentException("No such page: " + pageKey + ". Did you forget to call NavigationService.Configure?", nameof(pageKey));
            }

            var context = (Context)ActivityBase.CurrentActivity ?? Application.Context;
            var intent = new Intent(context, activityType);

            ActivityBase.PendingPageKeys[activityType] = pageKey;
            context.StartActivity(intent);
        }
    }
}
