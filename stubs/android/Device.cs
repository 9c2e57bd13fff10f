// The device of the Android stand-in, written for this project: it holds the activity stack and
// the UI thread, inflates layouts, resolves the app's resources and reads commands from a console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static class Device
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly object gate = new object();
        static readonly Queue<Action> posted = new Queue<Action>();
        static readonly Queue<string> commands = new Queue<string>();
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static Dictionary<string, int> ids, layouts, drawables;
        static HashSet<string> permissions;
        static XDocument manifest;
        static Thread uiThread;
        static bool inputEnded;

        public static Assembly App { get; private set; }
        /// <summary>The folder of the app's build: Resources/, Assets/ and Properties/ are beside it.</summary>
        public static string AppDir { get; private set; }
        public static string ExternalStorage { get; private set; }
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>
        /// Reads the app's Resource class and manifest, and lays out the device's storage in the
        /// folder DEVICE_DIR names (default ./device): sdcard/ is the external storage and data/
        /// the app's private folder (SpecialFolder.Personal resolves to it through XDG_DOCUMENTS_DIR).
        /// </summary>
        public static void Init(Assembly app)
        {
            App = app;
            AppDir = Path.GetDirectoryName(app.Location);
            var resource = app.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null);
            ids = Constants(resource, "Id");
            layouts = Constants(resource, "Layout");
            drawables = Constants(resource, "Drawable");
            manifest = XDocument.Load(Path.Combine(AppDir, "Properties", "AndroidManifest.xml"));
            permissions = manifest.Descendants("uses-permission").Select(e => (string)e.Attribute(android + "name")).ToHashSet();
            string dir = Path.GetFullPath(Environment.GetEnvironmentVariable("DEVICE_DIR") ?? "device");
            ExternalStorage = Path.Combine(dir, "sdcard");
            string personal = Path.Combine(dir, "data");
            Directory.CreateDirectory(ExternalStorage);
            Directory.CreateDirectory(personal);
            Environment.SetEnvironmentVariable("HOME", personal);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", personal);
        }

        static Dictionary<string, int> Constants(Type resource, string kind) =>
            resource.GetNestedType(kind).GetFields().Where(f => f.IsLiteral).ToDictionary(f => f.Name, f => (int)f.GetRawConstantValue());

        static string NameOf(Dictionary<string, int> map, int value, string kind) =>
            map.FirstOrDefault(p => p.Value == value).Key ?? throw new ArgumentException("no Resource." + kind + " with value " + value);

        public static string IdName(int id) => id == 0 ? null : NameOf(ids, id, "Id");

        /// <summary>The drawable's name; its image must be in Resources/drawable.</summary>
        public static string DrawableName(int id)
        {
            string name = NameOf(drawables, id, "Drawable");
            if (!Directory.EnumerateFiles(Path.Combine(AppDir, "Resources", "drawable"), name + ".*").Any())
                throw new FileNotFoundException("Resources/drawable/" + name);
            return name;
        }

        /// <summary>
        /// On Android M and later the storage permissions must also be granted by the user at run
        /// time; here declaring them in the manifest is enough, and an undeclared one is denied.
        /// </summary>
        public static Android.Content.PM.Permission PermissionOf(string permission) =>
            permissions.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;

        /// <summary>
        /// The content URI that the manifest's provider with that authority gives the file: the
        /// external-path root of the provider's paths resource that holds the file names it.
        /// </summary>
        public static Android.Net.Uri ProviderUri(string authority, string path)
        {
            var provider = manifest.Descendants("provider").First(p => (string)p.Attribute(android + "authorities") == authority);
            string paths = ((string)provider.Element("meta-data").Attribute(android + "resource")).Substring("@xml/".Length);
            string file = Path.GetFullPath(path);
            foreach (var root in XDocument.Load(Path.Combine(AppDir, "Resources", "xml", paths + ".xml")).Root.Elements("external-path"))
            {
                // Only external-path roots are searched, unlike Android's FileProvider, which also
                // reads roots such as files-path and cache-path.
                string dir = Path.GetFullPath(Path.Combine(ExternalStorage, (string)root.Attribute("path") ?? "")).TrimEnd('/') + "/";
                if (file.StartsWith(dir))
                    return Android.Net.Uri.Parse("content://" + authority + "/" + (string)root.Attribute("name") + "/" + string.Join("/", file.Substring(dir.Length).Split('/').Select(Uri.EscapeDataString)));
            }
            throw new ArgumentException("Failed to find configured root that contains " + path);
        }

        public static void Print(string line)
        {
            lock (gate) Out.WriteLine(line);
        }

        #region ui thread
        public static bool OnUiThread => Thread.CurrentThread == uiThread;

        public static void Post(Action action)
        {
            lock (gate)
            {
                posted.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        public static void RunOnUiThread(Action action)
        {
            if (OnUiThread) action();
            else Post(action);
        }

        /// <summary>Runs posted work until a command arrives (returned) or the input ends (null).</summary>
        static string NextCommand(DateTime? until = null)
        {
            while (true)
            {
                Action action = null;
                lock (gate)
                {
                    if (posted.Count > 0) action = posted.Dequeue();
                    else if (until == null && commands.Count > 0) return commands.Dequeue();
                    else if (until == null && inputEnded) return null;
                    else
                    {
                        var left = until == null ? Timeout.InfiniteTimeSpan : until.Value - DateTime.UtcNow;
                        if (until != null && left <= TimeSpan.Zero) return null;
                        Monitor.Wait(gate, left);
                        continue;
                    }
                }
                action();
            }
        }

        /// <summary>Lets posted work run for that long.</summary>
        public static void Wait(int milliseconds) => NextCommand(DateTime.UtcNow.AddMilliseconds(milliseconds));
        #endregion

        #region activities
        public static Activity Top => stack.LastOrDefault();

        public static void StartActivity(Intent intent)
        {
            // Unlike Android, where the new activity starts after the caller's code returns, a
            // call on the UI thread creates and resumes it before returning; the activity below is
            // only paused, with no stop step.
            if (!OnUiThread) { Post(() => StartActivity(intent)); return; }
            if (intent.Component == null) { Print(Describe(intent)); return; }
            if (Top?.Resumed == true) Top.PerformPause();
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            stack.Add(activity);
            activity.PerformCreate();
            if (!activity.Finished) activity.PerformResume();
        }

        static string Describe(Intent intent)
        {
            if (intent.Action == Intent.ActionChooser)
            {
                var target = (Intent)intent.Extras.First(e => e.Key == Intent.ExtraIntent).Value;
                string title = (string)intent.Extras.First(e => e.Key == Intent.ExtraTitle).Value;
                return "[intent] chooser \"" + title + "\": " + Describe(target).Substring("[intent] ".Length);
            }
            string extras = string.Concat(intent.Extras.Select(e => " " + e.Key.Split('.').Last() + "=" + (e.Value is string[] a ? "[" + string.Join(",", a) + "]" : e.Value)));
            return "[intent] " + intent.Action.Split('.').Last() + (intent.Data != null ? " " + intent.Data : "") + (intent.Type != null ? " type=" + intent.Type : "") + extras;
        }

        public static void Finish(Activity activity)
        {
            if (activity.Finished) return;
            activity.Finished = true;
            bool wasTop = activity == Top;
            if (activity.Resumed) activity.PerformPause();
            activity.PerformDestroy();
            stack.Remove(activity);
            if (wasTop && Top != null) Top.PerformResume();
        }
        #endregion

        #region dialogs
        public static void ShowDialog(Dialog dialog)
        {
            if (!dialogs.Contains(dialog)) dialogs.Add(dialog);
            Print(dialog.ScreenText());
        }

        public static void HideDialog(Dialog dialog)
        {
            lock (gate) dialogs.Remove(dialog);
        }
        #endregion

        #region layouts
        public static View Inflate(Context context, int layout)
        {
            string name = NameOf(layouts, layout, "Layout");
            var root = XDocument.Load(Path.Combine(AppDir, "Resources", "layout", name + ".xml")).Root;
            return Build(context, root);
        }

        static View Build(Context context, XElement e)
        {
            // Only the elements listed here are built and any other throws, whereas Android
            // inflates any view class named in a layout.
            View view = e.Name.LocalName switch
            {
                "LinearLayout" => new LinearLayout(context),
                "FrameLayout" => new FrameLayout(context),
                "ScrollView" => new ScrollView(context),
                "TabHost" => new TabHost(context),
                "TabWidget" => new TabWidget(context),
                "TextView" => new TextView(context),
                "Button" => new Button(context),
                "EditText" => new EditText(context),
                "ImageView" => new ImageView(context),
                "ImageButton" => new ImageButton(context),
                "SeekBar" => new SeekBar(context),
                "ProgressBar" => new ProgressBar(context),
                "ListView" => new ListView(context),
                var other => throw new NotSupportedException("layout element " + other),
            };
            string Attr(string n) => (string)e.Attribute(android + n);
            if (Attr("id") is string id)
            {
                string idName = id.Substring(id.IndexOf('/') + 1);
                view.Id = ids.TryGetValue(idName, out int value) ? value : throw new ArgumentException("no Resource.Id." + idName);
            }
            if (Attr("visibility") is string vis) view.Visibility = Enum.Parse<ViewStates>(vis, true);
            // The text is set as written, so a @string/ reference shows as such instead of being
            // resolved as Android does.
            if (view is TextView tv && Attr("text") is string text) tv.Text = text;
            if (view is ProgressBar pb)
            {
                if (Attr("max") is string max) pb.Max = int.Parse(max);
                if (Attr("progress") is string progress) pb.Progress = int.Parse(progress);
            }
            if (view is ImageView iv && Attr("src") is string src)
                iv.SetImageResource(drawables[src.Substring(src.IndexOf('/') + 1)]);
            if (view is ViewGroup group)
                foreach (var child in e.Elements()) group.AddView(Build(context, child));
            return view;
        }
        #endregion

        #region screen
        /// <summary>The view and every view shown inside it, in order, skipping what is not visible.</summary>
        public static IEnumerable<View> Shown(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible) yield break;
            yield return view;
            foreach (var child in view.ShownChildren())
                foreach (var v in Shown(child)) yield return v;
        }

        static string Label(Activity activity)
        {
            string label = activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? activity.GetType().Name;
            if (!label.StartsWith("@string/")) return label;
            var strings = XDocument.Load(Path.Combine(AppDir, "Resources", "values", "strings.xml"));
            return strings.Root.Elements("string").First(s => (string)s.Attribute("name") == label.Substring(8)).Value;
        }

        /// <summary>The top activity's label, then a line for each shown view that has one.</summary>
        public static string Screen()
        {
            var top = Top;
            if (top == null) return "== (no activity) ==";
            var lines = new List<string> { "== " + Label(top) + " ==" };
            foreach (var view in Shown(top.Content))
            {
                string text = view.ScreenText();
                if (view.Listed) lines.Add("  " + (IdName(view.Id) ?? "-") + " " + view.GetType().Name + (text.Length > 0 ? " " + text : ""));
            }
            lock (gate) lines.AddRange(dialogs.Select(d => "  " + d.ScreenText()));
            return string.Join(Environment.NewLine, lines);
        }

        static View ViewOf(string name)
        {
            var view = ids.TryGetValue(name, out int id) ? Top?.Content?.FindViewById<View>(id) : null;
            return view ?? throw new ArgumentException("no view " + name + " on this screen");
        }

        /// <summary>Carries out one console command on the UI thread.</summary>
        public static void Execute(string line)
        {
            var part = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            switch (part[0])
            {
                case "tap": ViewOf(part[1]).PerformClick(); break;
                case "item": ((ListView)ViewOf(part[1])).PerformItemClick(int.Parse(part[2])); break;
                case "hold": ((ListView)ViewOf(part[1])).PerformLongClick(int.Parse(part[2])); break;
                case "text": ((TextView)ViewOf(part[1])).Text = part.Length > 2 ? part[2] : ""; break;
                case "seek": ((SeekBar)ViewOf(part[1])).SetProgress(int.Parse(part[2]), true); break;
                case "tab": ((TabHost)Shown(Top.Content).First(v => v is TabHost)).SetCurrentTabByTag(part[1]); break;
                case "dialog":
                    Dialog dialog;
                    lock (gate) dialog = dialogs.LastOrDefault(d => d is AlertDialog a && a.PositiveText != null) ?? throw new InvalidOperationException("no dialog");
                    dialog.Press(part[1] == "positive");
                    break;
                case "back": Top.OnBackPressed(); break;
                case "wait": Wait(int.Parse(part[1])); break;
                case "show": break;
                default: throw new ArgumentException("unknown command " + part[0]);
            }
        }
        #endregion

        /// <summary>
        /// Starts the activity whose [Activity] has MainLauncher = true on this thread, which
        /// becomes the UI thread, then runs a command a line until "quit" or the input ends,
        /// printing the screen after each. Returns when the app has no activity left too.
        /// </summary>
        public static void Run(TextReader input)
        {
            uiThread = Thread.CurrentThread;
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                    lock (gate) { commands.Enqueue(line.Trim()); Monitor.PulseAll(gate); }
                lock (gate) { inputEnded = true; Monitor.PulseAll(gate); }
            }) { IsBackground = true }.Start();
            var launcher = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(null, launcher));
            Print(Screen());
            string command;
            while ((command = NextCommand()) != null && command != "quit")
            {
                if (command.Length == 0) continue;
                Print("> " + command);
                try { Execute(command); }
                catch (ArgumentException ex) { Print("[error] " + ex.Message); }
                if (Top == null) { Print("== (app closed) =="); return; }
                Print(Screen());
            }
        }
    }
}
