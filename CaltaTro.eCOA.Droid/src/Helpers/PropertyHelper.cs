using System;
using System.Globalization;

namespace CaltaTro.eCOA.Droid.Helpers
{
    /// <summary>
    /// Reads and writes properties by name via reflection.
    /// </summary>
    public class PropertyHelper
    {
        /// <summary>
        /// Sets the named property, converting the value (e.g. a layout attribute's text) to the
        /// property's type.
        /// </summary>
        public static void SetPropertyValue(object obj, string propertyName, object value)
        {
            var property = obj.GetType().GetProperty(propertyName);
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            var converted = value == null || type.IsInstanceOfType(value) ? value
                : type.IsEnum ? Enum.Parse(type, value.ToString(), true)
                : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            property.SetValue(obj, converted);
        }

        /// <summary>
        /// Returns the value at a dotted property path, or null where a step is null.
        /// </summary>
        public static object GetPropertyValue(object obj, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (obj == null)
                    return null;
                obj = obj.GetType().GetProperty(name).GetValue(obj);
            }

            return obj;
        }
    }
}
