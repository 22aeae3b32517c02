/*
 * Returns the resolved resource string when the value contains "@string/"; null and all other
 * values are returned unchanged.
 */
using Android.Content;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public static class CustomControlHelper
    {
        public static string CheckStringForResources(string value, Context context)
        {
            string newValue = value;
            if (value != null && value.Contains("@string/"))
            {
                newValue = ResourceHelper.GetResourceString(value, context.Resources);
            }

            return newValue;
        }
    }
}
