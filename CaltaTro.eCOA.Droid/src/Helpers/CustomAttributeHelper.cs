/*
 * Copies XML layout attributes onto a custom control's properties by reflection. SetAttributes
 * walks every attribute in the set and finds a public property with the same name, matched
 * case-sensitively. Only if that property carries the ControlParameter marker does it resolve
 * "@string/" references and assign the value. GetCustomAttributeValue instead looks up a single
 * attribute by name, ignoring case. Assignment goes through SetAttributeValue, which checks int
 * properties for a parseable value before delegating to PropertyHelper.
 */
using System;
using Android.Content;
using Android.Util;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public class CustomAttributeHelper
    {
        /// <summary>
        /// Returns the first matching attribute's raw value, or an empty string when no name
        /// matches.
        /// </summary>
        public static object GetCustomAttributeValue(string name, IAttributeSet attrs)
        {
            var attrVal = "";
            for (var i = 0; i < attrs.AttributeCount; i++)
            {
                if (attrs.GetAttributeName(i).Equals(name, StringComparison.CurrentCultureIgnoreCase))
                {
                    attrVal = attrs.GetAttributeValue(i);
                    break;
                }
            }

            return attrVal;
        }

        public static void SetAttributes<T>(T obj, Context context, IAttributeSet attrs)
        {
            if (attrs != null)
            {
                for (var i = 0; i < attrs.AttributeCount; i++)
                {
                    var name = attrs.GetAttributeName(i);

                    // GetProperty with only a name matches public properties, case-sensitively, so
                    // attributes that differ in case or name no property are ignored.
                    var prop = obj.GetType().GetProperty(name);

                    if (prop != null)
                    {
                        // Inherited attributes are included; the value is assigned once for each
                        // ControlParameter found on the property.
                        foreach (var attr in prop.GetCustomAttributes(true))
                        {
                            if (attr is ControlParameter)
                            {

                                var value = attrs.GetAttributeValue(i);
                                value = CustomControlHelper.CheckStringForResources(value.ToString(), context);

                                SetAttributeValue(obj, prop, value);
                            }
                        }
                    }
                }
            }
        }

        public static void SetAttributeValueByName<T>(T obj, string propertyName, object value)
        {
            var prop = obj.GetType().GetProperty(propertyName);
            SetAttributeValue(obj, prop, value);
        }

        /// <summary>
        /// For Int32 properties a value that does not parse as an int is skipped; when it parses,
        /// the original value rather than the parsed int is passed on. Other types pass through
        /// unchanged.
        /// </summary>
        public static void SetAttributeValue<T>(T obj, System.Reflection.PropertyInfo property, object newValue)
        {
            if (property.PropertyType.FullName == "System.Int32")
            {
                if (int.TryParse(newValue.ToString(), out int val))
                {
                    PropertyHelper.SetPropertyValue(obj, property.Name, newValue);
                }
            }
            else
            {
                PropertyHelper.SetPropertyValue(obj, property.Name, newValue);
            }
        }
    }


    /// <summary>
    /// Marker attribute: SetAttributes assigns layout values only to properties tagged with it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ControlParameter : Attribute
    {
    }
}
