// Stand-in for the Android host: the app's compiled resources and the layout inflater's XML side.
// Names resolve through the app's Resource class (nested Id, Layout, String, Color, ...); layouts
// are the app's Resources/layout/NAME.xml files and strings and colours its Resources/values/*.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Content.Res
{
    sealed class AppResources
    {
        readonly Dictionary<(string kind, string name), int> ids = new Dictionary<(string, string), int>();
        readonly Dictionary<int, (string kind, string name)> names = new Dictionary<int, (string, string)>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, int> colors = new Dictionary<string, int>();
        readonly Dictionary<string, XElement> layouts = new Dictionary<string, XElement>();
        readonly string directory;
        int nextId = 0x7F7F0000;

        internal AppResources(Type resourceClass, string directory)
        {
            this.directory = directory;
            foreach (var nested in resourceClass?.GetNestedTypes() ?? Type.EmptyTypes)
            {
                var kind = nested.Name == "Dimension" ? "dimen" : nested.Name == "Attribute" ? "attr" : nested.Name.ToLowerInvariant();
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var value = (int)field.GetValue(null);
                    ids[(kind, field.Name)] = value;
                    names.TryAdd(value, (kind, field.Name));
                }
            }
            var values = Path.Combine(directory, "values");
            foreach (var file in Directory.Exists(values) ? Directory.GetFiles(values, "*.xml") : new string[0])
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var name = (string)e.Attribute("name");
                    if (e.Name.LocalName == "string") strings[name] = Unescape(e.Value);
                    else if (e.Name.LocalName == "color" && TryParseColor(e.Value.Trim(), out int argb)) colors[name] = argb;
                }
        }

        static string Unescape(string value)
        {
            value = value.Trim();
            if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"') value = value.Substring(1, value.Length - 2);
            return value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\\\", "\\");
        }

        static bool TryParseColor(string text, out int argb)
        {
            argb = 0;
            if (!text.StartsWith("#") || !uint.TryParse(text.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out uint value)) return false;
            int digits = text.Length - 1;
            if (digits == 3 || digits == 4)
            {
                uint wide = 0;
                for (int shift = (digits - 1) * 4; shift >= 0; shift -= 4) wide = (wide << 8) | (((value >> shift) & 0xF) * 0x11);
                value = wide;
            }
            argb = unchecked((int)(digits == 6 || digits == 3 ? 0xFF000000 | value : value));
            return true;
        }

        /// <summary>The value of a resource name of a kind ("id", "layout", "string"...), 0 if there is none.</summary>
        internal int Id(string kind, string name) => ids.TryGetValue((kind, name), out int id) ? id : 0;

        /// <summary>The name of an id, or null.</summary>
        internal string NameOf(int id) => names.TryGetValue(id, out var entry) ? entry.name : null;

        /// <summary>The id for "@+id/name": the app's, or a new one when its Resource class lacks the name.</summary>
        internal int ViewId(string name)
        {
            int id = Id("id", name);
            if (id != 0) return id;
            ids[("id", name)] = id = nextId++;
            names[id] = ("id", name);
            return id;
        }

        internal string String(int id)
        {
            var name = NameOf(id);
            return name != null && strings.TryGetValue(name, out var value) ? value
                : throw new Java.Lang.Throwable("Resources$NotFoundException: String resource ID #0x" + id.ToString("x") + (name == null ? "" : " (" + name + ")"));
        }

        internal Android.Graphics.Color ParseColor(string text) => new Android.Graphics.Color(TryParseColor(text, out int argb) ? argb : 0);

        /// <summary>
        /// An id with no colour behind it gives opaque black in this stub. In Android,
        /// Resources.getColor throws Resources.NotFoundException instead.
        /// </summary>
        internal Android.Graphics.Color Color(int id) => new Android.Graphics.Color(NameOf(id) is string name && colors.TryGetValue(name, out int argb) ? argb : unchecked((int)0xFF000000));

        /// <summary>A literal, or the value of "@string/name".</summary>
        internal string Text(string value)
            => value != null && value.StartsWith("@string/") ? String(Id("string", value.Substring(8))) : value;

        internal XElement Layout(int id)
        {
            var name = NameOf(id) ?? throw new Java.Lang.Throwable("Resources$NotFoundException: layout resource ID #0x" + id.ToString("x"));
            if (!layouts.TryGetValue(name, out var root))
            {
                var file = Path.Combine(directory, "layout", name + ".xml");
                if (!File.Exists(file)) throw new Java.Lang.Throwable("Resources$NotFoundException: no layout file " + file);
                layouts[name] = root = XDocument.Load(file).Root;
            }
            return root;
        }
    }
}

namespace Android.Views
{
    /// <summary>A view's attributes as its layout element gives them: local names, raw values, in order.</summary>
    sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<XAttribute> attributes;
        internal XmlAttributeSet(XElement element) { attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }
        public int AttributeCount => attributes.Count;
        public string GetAttributeName(int index) => attributes[index].Name.LocalName;
        public string GetAttributeValue(int index) => attributes[index].Value;
    }

    /// <summary>Builds a layout: Android views by short class name, the app's own by full class name
    /// through their (Context, IAttributeSet) constructor; include and merge as Android has them.</summary>
    static class LayoutXml
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

        static Android.Content.Res.AppResources Table => Android.Content.Res.Resources.Table;

        internal static View Inflate(Context context, int layout, ViewGroup root, bool attachToRoot)
        {
            var element = Table.Layout(layout);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                foreach (var child in element.Elements()) AddChild(context, root, child);
                return root;
            }
            var view = Create(context, element);
            // When a root is given but attachToRoot is false, this stub gives the view no layout
            // parameters. Android's inflater sets them from root.generateLayoutParams in that
            // case.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        static void AddChild(Context context, ViewGroup parent, XElement element)
        {
            // A requestFocus element is dropped here. Android's inflater makes its parent view
            // request focus.
            if (element.Name.LocalName == "requestFocus") return;
            if (element.Name.LocalName == "include" && Table.Layout(Table.Id("layout", Reference(element.Attribute("layout")?.Value))).Name.LocalName == "merge")
            {
                Inflate(context, Table.Id("layout", Reference(element.Attribute("layout").Value)), parent, true);
                return;
            }
            parent.AddView(Create(context, element));
        }

        static string Reference(string value) => value?.Substring(value.IndexOf('/') + 1);

        static View Create(Context context, XElement element)
        {
            View view;
            if (element.Name.LocalName == "include")
                view = Inflate(context, Table.Id("layout", Reference(element.Attribute("layout")?.Value)), null, false);
            else
            {
                var type = ViewType(element.Name.LocalName);
                var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                try
                {
                    view = (View)(withAttrs != null
                        ? withAttrs.Invoke(new object[] { context, new XmlAttributeSet(element) })
                        : Activator.CreateInstance(type, context));
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    throw new InvalidOperationException("Error inflating class " + element.Name.LocalName + ": " + e.InnerException.Message, e.InnerException);
                }
            }
            Apply(view, element);
            if (view is ViewGroup group && element.Name.LocalName != "include")
                foreach (var child in element.Elements()) AddChild(context, group, child);
            return view;
        }

        static Type ViewType(string name)
        {
            var type = name.Contains('.')
                ? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                : typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            return type ?? throw new InvalidOperationException("Error inflating class " + name + ": no such view class");
        }

        static void Apply(View view, XElement element)
        {
            string Attr(string name) => (string)element.Attribute(XName.Get(name, AndroidNs));
            if (Attr("id") is string id) view.Id = Table.ViewId(Reference(id));
            if (Attr("visibility") is string visibility)
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (Attr("enabled") is string enabled) view.Enabled = enabled == "true";
            if (Attr("background") is string background)
            {
                if (background.StartsWith("@")) view.SetBackgroundResource(Table.Id(background.Substring(1, background.IndexOf('/') - 1), Reference(background)));
                else view.SetBackgroundColor(Table.ParseColor(background));
            }
            if (view is TextView text)
            {
                if (Attr("text") is string value) text.Text = Table.Text(value);
                if (Attr("hint") is string hint) text.Hint = Table.Text(hint);
                // Any inputType without "Password" in it becomes plain text here. On Android,
                // values such as "number" or "phone" select their own input class.
                if (Attr("inputType") is string inputType)
                    text.InputType = inputType.Contains("Password") ? Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword : Android.Text.InputTypes.ClassText;
            }
            if (view is CompoundButton button && Attr("checked") is string isChecked) button.Checked = isChecked == "true";
            if (view is LinearLayout linear && Attr("orientation") is string orientation)
                linear.Orientation = orientation == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
        }
    }
}
