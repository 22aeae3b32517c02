/*
 * Static lookups for Android resources by name, plus dip-to-pixel conversion, using the
 * application context's package name and screen density.
 */
using System;
using Android.App;
using Android.Content.PM;

using Android.Views;
using Android.Widget;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public static class ResourceHelper
    {
        public static string AppNamespace { get; set; }

        public const string ResourcePrefix = "@string/";
        private static readonly string ResourceTypePrefix = "@";
        private static readonly string ResourceTypeSuffix = "/";

        //Android: Convert DIP to pixels
        private static readonly float Density = Application.Context.Resources.DisplayMetrics.Density;
        

        /// <summary>
        /// Gets the resource xml as string. 
        /// </summary>
        /// <returns>Resource Value that matches with the given key.</returns>
        /// <param name="resourceKey">Resource Identifier.</param>
        /// <param name="resources">current app's resource file.</param>
        public static string GetResourceString(string ResourceKey, Android.Content.Res.Resources Resources)
        {    
                // AppNamespace is overwritten with the package name on every call.
                AppNamespace = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).PackageName;
 
                // Keys may be passed with or without the @string/ prefix, so "@string/FACheck" and
                // "FACheck" resolve alike.
                ResourceKey = ResourceKey.Replace(ResourcePrefix, "");

                var resourceId = Resources.GetIdentifier(ResourceKey, "string", AppNamespace);

                return Resources.GetString(resourceId);
        }

        public static int GetResourceId(string resourceKey, Android.Content.Res.Resources resources)
        {
            var packageInfo = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);
            var prefix = resourceKey.IndexOf(ResourceTypePrefix);
            var suffix = resourceKey.IndexOf(ResourceTypeSuffix);
            // For "@color/white", prefix is 0 and suffix is 6, so the type is Substring(1, 5) =
            // "color" and the name is "white". The key is expected to start with @.
            var resourceType = resourceKey.Substring(prefix + 1, suffix - 1);
            var resourceName = resourceKey.Substring(suffix + 1);

            return resources.GetIdentifier(resourceName, resourceType, packageInfo.PackageName);
        }

        public static Android.Graphics.Color GetResourceColor(this Android.Content.Res.Resources Resources, int resourceId)
        {
            return Resources.GetColor(resourceId);
        }

        // Small hack to help convert DIP to Pixels
        public static int DipToPixel(float dip)
        {
            // Density is read once, when the class is first used. The product is truncated, so 7
            // dip at density 1.5 gives 10 pixels, not 11.
            return (int)(dip * Density);
        }
    }
}
