// The start program's phone: it starts the app as a phone does (the application class, then the
// launcher activity), and does what a user does to a phone: look at the screen, tap, type, pick,
// go back, press a dialog button, let time pass, and call the app's [Export] test hooks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace AndroidHost
{
    public sealed class Phone : IDisposable
    {
        const int QuietMs = 300, SettleMs = 30000;
        /// <summary>Where .NET finds the Personal folder on Linux, which the app keeps its files in.</summary>
        const string DocumentsVariable = "XDG_DOCUMENTS_DIR";
        static readonly Regex Glyphs = new Regex("[\uE000-\uF8FF]");

        readonly SynchronizationContext previousContext = SynchronizationContext.Current;
        readonly string previousDocuments = Environment.GetEnvironmentVariable(DocumentsVariable);
        static MainLooper Looper => ActivityThread.Looper;

        public bool Quit { get; private set; }

        Phone() { }

        /// <summary>Starts the app on a phone whose storage is dataDir, kept between starts. The app's own
        /// folder (its Personal folder) is dataDir/files. Each export (NAME, VALUE) is called on the first
        /// activity right after it starts. Each extra (NAME, VALUE) goes on the launch intent, as another
        /// app that starts this one puts it there: "true" or "false" as a boolean, anything else as text.</summary>
        public static Phone Start(string dataDir, IEnumerable<KeyValuePair<string, string>> exports = null, IEnumerable<KeyValuePair<string, string>> extras = null)
        {
            var phone = new Phone();
            Spirobank.Spirometer.Register();
            var files = Directory.CreateDirectory(Path.Combine(dataDir, "files")).FullName;
            Environment.SetEnvironmentVariable(DocumentsVariable, files);
            Looper.Thread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(Looper);

            var app = Assembly.Load(new AssemblyName("CaltaTro.eCOA.Droid"));
            var types = app.GetTypes();
            var applicationType = types.Single(t => typeof(Application).IsAssignableFrom(t) && t.IsDefined(typeof(ApplicationAttribute)));
            var launcher = types.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            // A start after another in this process begins as a new process does: the app's one-time set-up
            // (App.Locator, and the services ViewModelLocator's static constructor registers) runs again.
            var locator = app.GetType("CaltaTro.eCOA.Droid.App").GetProperty("Locator");
            var again = locator.GetValue(null) != null;
            if (again)
                locator.SetValue(null, null);
            phone.Act(() =>
            {
                var application = ActivityThread.Bind(applicationType, dataDir, Path.Combine(AppContext.BaseDirectory, "app", "Resources"));
                if (again)
                {
                    // Reflection runs a static constructor only once, so it is called from a small emitted
                    // method, once the application's OnCreate has assigned the platform it needs.
                    var rerun = new System.Reflection.Emit.DynamicMethod("Rerun", null, System.Type.EmptyTypes, locator.PropertyType, true);
                    var il = rerun.GetILGenerator();
                    il.Emit(System.Reflection.Emit.OpCodes.Call, locator.PropertyType.TypeInitializer);
                    il.Emit(System.Reflection.Emit.OpCodes.Ret);
                    rerun.Invoke(null, null);
                }
                var intent = new Intent(application, launcher) { Action = "android.intent.action.MAIN" };
                foreach (var extra in extras ?? Enumerable.Empty<KeyValuePair<string, string>>())
                    if (bool.TryParse(extra.Value, out bool flag)) intent.PutExtra(extra.Key, flag); else intent.PutExtra(extra.Key, extra.Value);
                ActivityThread.Launch(intent);
                foreach (var export in exports ?? Enumerable.Empty<KeyValuePair<string, string>>())
                    Console.Error.WriteLine("export " + export.Key + ": " + phone.Export(export.Key + " " + export.Value));
            });
            phone.Settle();
            return phone;
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(previousContext);
            Environment.SetEnvironmentVariable(DocumentsVariable, previousDocuments);
        }

        /// <summary>Runs posted work until the app has settled, then lays out the screen as a window would.</summary>
        public void Settle()
        {
            Looper.Pump(QuietMs, SettleMs);
            Act(ActivityThread.LayoutWindows);
            // Views that the layout's listeners added get their size from a second pass, as on a phone.
            Act(ActivityThread.LayoutWindows);
            if (Looper.RunPending()) Looper.Pump(QuietMs, SettleMs);
        }

        /// <summary>Waits for the next command, keeping the app's main loop running meanwhile.</summary>
        public void PumpUntil(Func<bool> stop) => Looper.Pump(int.MaxValue, int.MaxValue, stop);

        /// <summary>Wakes PumpUntil so it checks its condition again.</summary>
        public void Wake() => Looper.Wake();

        /// <summary>Runs one command and returns what it prints.</summary>
        public string Run(string command)
        {
            var parts = (command ?? "quit").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            string output = "";
            switch (parts[0])
            {
                case "screen": return Screen();
                case "tap": output = Act(() => Tap(rest)); break;
                case "type": output = Act(() => Type(rest)); break;
                case "pick": output = Act(() => Pick(rest)); break;
                case "back": output = Act(Back); break;
                case "press": output = Act(() => Press(rest)); break;
                case "wait": output = Act(() => Wait(rest)); break;
                case "export": output = Act(() => Export(rest)); break;
                case "broadcast": output = Act(() => ActivityThread.Deliver(new Intent(rest))); break;
                case "battery": output = int.TryParse(rest, out int level) ? Act(() => ActivityThread.BatteryLevel = level) : "battery PERCENT"; break;
                case "quit": Quit = true; return "";
                default: return "unknown command: " + parts[0] + " (screen, tap ID [X Y], type ID TEXT, pick ID N, back, press BUTTON, wait MINUTES, export NAME ARGS, broadcast ACTION, battery PERCENT, quit)\n";
            }
            Settle();
            return output.Length == 0 || output.EndsWith("\n") ? output : output + "\n";
        }

        /// <summary>Runs an action on the main thread; what the app throws is reported as a crash.</summary>
        string Act(Action action) => Act(() => { action(); return ""; });

        string Act(Func<string> action)
        {
            try { return action(); }
            catch (PhoneException e) { return e.Message; }
            catch (Exception e)
            {
                AndroidEnvironment.Raise(e);
                var cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                return "the app failed: " + cause.GetType().Name + ": " + cause.Message;
            }
        }

        sealed class PhoneException : Exception { public PhoneException(string message) : base(message) { } }

        static Activity Top => ActivityThread.Top ?? throw new PhoneException("no activity is showing");

        /// <summary>The views the user can reach: the showing dialogs' (newest first), then the activity's.</summary>
        static IEnumerable<View> Roots()
        {
            foreach (var dialog in Enumerable.Reverse(Dialog.Showing.ToList()))
            {
                if (dialog is AlertDialog alert)
                    foreach (var view in new[] { alert.CustomTitle, alert.View }.Concat(alert.Buttons)) if (view != null) yield return view;
                yield return dialog.Window.DecorView;
            }
            if (ActivityThread.Top != null) yield return ActivityThread.Top.Window.DecorView;
        }

        static IEnumerable<View> Tree(View view)
        {
            if (view.Visibility != ViewStates.Visible) yield break;
            yield return view;
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var child in Tree(group.GetChildAt(i))) yield return child;
        }

        /// <summary>The view's id name; a view made in code without one goes by its content description.</summary>
        static string IdName(View view) => (view.Id == -1 ? null : Resources.Table.NameOf(view.Id)) ?? view.ContentDescription;

        static string Text(TextView view) => Glyphs.Replace(view.Text ?? "", "").Trim().Replace("\n", "\\n");

        /// <summary>A view by its id name, else the nearest clickable view around a text. NAME/PART/…: each
        /// PART is a child position (hidden children count) or a name or text inside the view before it,
        /// e.g. QuestionnairePage/2/1 for the third question's control.</summary>
        static View Find(string name) => name.Split('/').Aggregate((View)null, (within, part) =>
            within is ViewGroup group && int.TryParse(part, out int i) && i >= 0 && i < group.ChildCount ? group.GetChildAt(i) : Find(part, within == null ? Roots().SelectMany(Tree) : Tree(within).Skip(1)));

        static View Find(string name, IEnumerable<View> views)
        {
            var shown = views.ToList();
            var view = shown.FirstOrDefault(v => IdName(v) == name) ?? shown.FirstOrDefault(v => string.Equals(IdName(v), name, StringComparison.OrdinalIgnoreCase));
            if (view != null) return view;
            view = shown.OfType<TextView>().FirstOrDefault(v => string.Equals(Text(v), name, StringComparison.OrdinalIgnoreCase));
            for (var v = view; v != null; v = v.Parent)
                if (v.HasClickHandler) return v;
            return view ?? throw new PhoneException("no view " + name + " on the screen");
        }

        /// <summary>The first view of a type at or after a view on the screen: the field or picker a label names.</summary>
        static T After<T>(View view) where T : View => Roots().SelectMany(Tree).SkipWhile(v => v != view).OfType<T>().FirstOrDefault();

        static void Interact() => ActivityThread.Top?.OnUserInteraction();

        /// <summary>Taps a view, or with "X Y" after its name the point (X, Y) inside it.</summary>
        string Tap(string rest)
        {
            var point = Regex.Match(rest, @"^(.+) (\d+) (\d+)$");
            var name = point.Success ? point.Groups[1].Value : rest;
            var view = Find(name);
            // A touch on a view that takes none falls through to the nearest one around it that does,
            // landing where the view sits in it (by its margins).
            var target = view;
            float atX = point.Success ? int.Parse(point.Groups[2].Value) : 0, atY = point.Success ? int.Parse(point.Groups[3].Value) : 0;
            while (!target.HasClickHandler && !target.HasTouchHandler && !(target is CompoundButton || target is VideoView) && target.Parent != null)
            {
                var margins = target.LayoutParameters as ViewGroup.MarginLayoutParams;
                atX += target.GetX() + (margins?.LeftMargin ?? 0);
                atY += margins?.TopMargin ?? 0;
                target = target.Parent;
            }
            if (!target.HasClickHandler && !target.HasTouchHandler) target = view;
            if (!target.Enabled) return name + " is disabled";
            Interact();
            if (target == view && !point.Success) view.Tap(); else target.TapAt(atX, atY);
            return "";
        }

        string Type(string rest)
        {
            var parts = rest.Split(' ', 2);
            var view = Find(parts[0]);
            var field = view as EditText ?? Tree(view).OfType<EditText>().FirstOrDefault() ?? (IdName(view) == null ? After<EditText>(view) : null) ?? view as TextView ?? throw new PhoneException(parts[0] + " takes no text");
            if (!field.Enabled) return parts[0] + " is disabled";
            Interact();
            view.Tap();
            field.RequestFocus();
            field.Text = parts.Length > 1 ? parts[1] : "";
            return "";
        }

        string Pick(string rest)
        {
            var parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var view = parts.Length == 2 ? Find(parts[0]) : null;
            // pick ID "TEXT": the picker's position that shows TEXT.
            int n = view is NumberPicker shown && parts[1].StartsWith('"') ? Array.IndexOf(shown.DisplayedValues ?? new string[0], parts[1].Trim('"')) + shown.MinValue : -1;
            if (view == null || n < 0 && !int.TryParse(parts[1], out n)) throw new PhoneException("pick ID N");
            Interact();
            switch (view)
            {
                case ListView list:
                    if (list.Adapter == null || n < 0 || n >= list.Adapter.Count) throw new PhoneException(parts[0] + " has no row " + n);
                    list.PerformItemClick(n, list.Adapter.GetItemId(n));
                    break;
                case NumberPicker picker: picker.Value = n; break;
                case ViewGroup group when n >= 0 && n < group.ChildCount: group.GetChildAt(n).Tap(); break;
                default: // a label: the first picker after it on the screen
                    var next = After<NumberPicker>(view);
                    if (next == null) throw new PhoneException(parts[0] + " has no position " + n);
                    next.Value = n;
                    break;
            }
            return "";
        }

        void Back()
        {
            var dialog = Dialog.Showing.LastOrDefault();
            if (dialog != null)
            {
                if (dialog.IsCancelable) dialog.Dismiss();
                return;
            }
            var top = Top;
            Interact();
            if (!top.OnKeyDown(Keycode.Back, new KeyEvent(0, Keycode.Back))) top.OnBackPressed();
        }

        string Press(string text)
        {
            foreach (var dialog in Enumerable.Reverse(Dialog.Showing.ToList()))
            {
                var buttons = (dialog as AlertDialog)?.Buttons ?? Enumerable.Empty<Button>();
                var button = buttons.Concat(Tree(dialog.Window.DecorView).OfType<Button>())
                    .FirstOrDefault(b => b.Visibility == ViewStates.Visible && string.Equals(Text(b), text, StringComparison.OrdinalIgnoreCase));
                if (button != null) { button.Tap(); return ""; }
            }
            foreach (var (id, notification) in Notifications())
                if (string.Equals(notification.Title, text, StringComparison.OrdinalIgnoreCase))
                {
                    if (notification.AutoCancel) Manager.Cancel(id);
                    notification.ContentIntent?.Send();
                    return "";
                }
            throw new PhoneException("no dialog button or notification " + text);
        }

        string Wait(string minutes)
        {
            if (!double.TryParse(minutes, NumberStyles.Float, CultureInfo.InvariantCulture, out double m) || m < 0) throw new PhoneException("wait MINUTES");
            var fired = AlarmManager.Advance((long)(m * 60000));
            return string.Concat(fired.Select(a => "alarm " + a.Operation.Intent.Component?.Name + " (" + a.Operation.RequestCode + ") at "
                + DateTimeOffset.FromUnixTimeMilliseconds(a.At).ToLocalTime().ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + "\n"));
        }

        /// <summary>Calls the current activity's [Export("NAME")] method: one parameter takes the rest of
        /// the line, more take one word each.</summary>
        string Export(string rest)
        {
            var parts = rest.Split(' ', 2);
            var top = Top;
            var method = top.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.GetCustomAttribute<ExportAttribute>()?.Name == parts[0]) ?? throw new PhoneException(top.GetType().Name + " has no export " + parts[0]);
            var parameters = method.GetParameters();
            var words = parameters.Length == 1 ? new[] { parts.Length > 1 ? parts[1] : "" } : (parts.Length > 1 ? parts[1] : "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != parameters.Length && parameters.Length > 0) throw new PhoneException(parts[0] + " takes " + parameters.Length + " arguments");
            var args = parameters.Select((p, i) => Convert.ChangeType(words[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            object result;
            try { result = method.Invoke(top, args); }
            catch (TargetInvocationException e) when (e.InnerException != null) { throw e.InnerException; }
            return method.ReturnType == typeof(void) ? "" : "= " + result;
        }

        static NotificationManager Manager => (NotificationManager)ActivityThread.Application.GetSystemService(Context.NotificationService);

        static IEnumerable<(int id, Notification notification)> Notifications()
            => ActivityThread.Application == null ? Enumerable.Empty<(int, Notification)>() : Manager.Posted.Select(p => (p.Key, p.Value)).ToList();

        /// <summary>The current activity, its dialogs and the notifications, each view on a line:
        /// id name (or -), type, text and state.</summary>
        public string Screen()
        {
            var s = new StringBuilder();
            var top = ActivityThread.Top;
            if (top == null) s.Append("no activity (the app is closed; quit and start the host again to open it)\n");
            else
            {
                s.Append("activity ").Append(top.GetType().Name);
                if (ActivityThread.Stack.Count > 1) s.Append("  (back stack: ").Append(string.Join(" > ", ActivityThread.Stack.Select(a => a.GetType().Name))).Append(')');
                s.Append('\n');
                Print(s, top.Window.DecorView, 1);
            }
            foreach (var dialog in Dialog.Showing)
            {
                s.Append("dialog\n");
                if (dialog is AlertDialog alert)
                {
                    if (alert.Title != null) s.Append("  title \"").Append(alert.Title).Append("\"\n");
                    if (alert.CustomTitle != null) Print(s, alert.CustomTitle, 1);
                    if (alert.Message != null) s.Append("  message \"").Append(alert.Message).Append("\"\n");
                    if (alert.View != null) Print(s, alert.View, 1);
                    var buttons = alert.Buttons.Where(b => b.Visibility == ViewStates.Visible).Select(b => "[" + Text(b) + "]").ToList();
                    if (buttons.Count > 0) s.Append("  buttons ").Append(string.Join(" ", buttons)).Append('\n');
                }
                Print(s, dialog.Window.DecorView, 1);
            }
            foreach (var (id, notification) in Notifications())
                s.Append("notification ").Append(id).Append(" \"").Append(notification.Title).Append("\": ").Append(notification.Text).Append('\n');
            foreach (var intent in ActivityThread.ExternalIntents)
                s.Append("opened outside the app: ").Append(intent.Action).Append(intent.Data == null ? "" : " " + intent.Data).Append('\n');
            ActivityThread.ExternalIntents.Clear();
            return s.ToString();
        }

        static void Print(StringBuilder s, View view, int depth, string prefix = "")
        {
            var id = IdName(view);
            if (view.Visibility != ViewStates.Visible)
            {
                if (id != null) s.Append(' ', depth * 2).Append(prefix).Append(id).Append(' ').Append(view.GetType().Name).Append(view.Visibility == ViewStates.Gone ? " gone\n" : " invisible\n");
                return;
            }
            var line = new StringBuilder();
            if (view is TextView text)
            {
                var value = Text(text);
                if (text.InputType.HasFlag(Android.Text.InputTypes.TextVariationPassword)) value = new string('*', value.Length);
                if (value.Length > 0 || view is EditText) line.Append(" \"").Append(value).Append('"');
                if (view is EditText && value.Length == 0 && !string.IsNullOrEmpty(text.Hint)) line.Append(" hint \"").Append(text.Hint).Append('"');
            }
            if (!view.Enabled) line.Append(" disabled");
            if (view is CompoundButton compound) line.Append(compound.Checked ? " checked" : " unchecked");
            if (view is NumberPicker picker) line.Append(" value=").Append(picker.Value).Append(picker.DisplayedValues?.ElementAtOrDefault(picker.Value - picker.MinValue) is string shown ? " \"" + shown + "\"" : "");
            if (view is ListView list) line.Append(" rows=").Append(list.ChildCount);
            if (view is VideoView video) line.Append(' ').Append(video.VideoUri).Append(video.IsPlaying ? " playing" : " stopped");
            bool printed = id != null || line.Length > 0;
            if (printed) s.Append(' ', depth * 2).Append(prefix).Append(id ?? "-").Append(' ').Append(view.GetType().Name).Append(line).Append('\n');
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    Print(s, group.GetChildAt(i), printed ? depth + 1 : depth, view is ListView ? "[" + i + "] " : "");
        }
    }
}
