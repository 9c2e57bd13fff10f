// Stand-in for Android.Widget, written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidHost;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }
    public class TabWidget : LinearLayout { public TabWidget(Context context) : base(context) { } }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public string Text { get; set; } = "";
        /// <summary>
        /// Color and size are dropped in this stub, unlike Android, which redraws the text with
        /// them.
        /// </summary>
        public void SetTextColor(Color color) { }
        public void SetTextSize(Android.Util.ComplexUnitType unit, float size) { }
        protected internal override string ScreenText() => Text;
    }

    public class Button : TextView { public Button(Context context) : base(context) { } }
    public class EditText : TextView { public EditText(Context context) : base(context) { } }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        /// <summary>The resource name of the image shown.</summary>
        public string ImageName { get; private set; } = "";
        public void SetImageResource(int resId) { ImageName = Device.DrawableName(resId); }
        public void SetImageBitmap(Bitmap bm) { ImageName = bm?.Name ?? ""; }
        protected internal override string ScreenText() => ImageName;
    }

    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }

    public class ProgressBar : View
    {
        int max = 100, progress;
        public ProgressBar(Context context) : base(context) { }

        public int Max
        {
            get => max;
            set { max = Math.Max(0, value); if (progress > max) SetProgress(max, false); }
        }

        /// <summary>Kept between 0 and Max, as on Android.</summary>
        public int Progress
        {
            get => progress;
            set => SetProgress(value, false);
        }

        internal void SetProgress(int value, bool fromUser)
        {
            value = Math.Clamp(value, 0, max);
            if (value == progress) return;
            progress = value;
            OnProgressChanged(fromUser);
        }

        private protected virtual void OnProgressChanged(bool fromUser) { }
        protected internal override string ScreenText() => progress + "/" + max;
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        private protected override void OnProgressChanged(bool fromUser) =>
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public interface IListAdapter
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => null;
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        public void PerformItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(position));
        /// <summary>
        /// Android's View.PerformLongClick takes no position and long-clicks the view itself; here
        /// it raises ItemLongClick for the given row.
        /// </summary>
        public void PerformLongClick(int position) => ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(position));

        /// <summary>A line per adapter row: the texts of the row's shown views.</summary>
        protected internal override string ScreenText()
        {
            int count = Adapter?.Count ?? 0;
            var lines = new List<string> { count + " rows" };
            for (int i = 0; i < count; i++)
            {
                var row = Adapter.GetView(i, null, this);
                lines.Add("    [" + i + "] " + string.Join(" | ", Device.Shown(row).Where(v => v.Listed).Select(v => v.ScreenText()).Where(t => !string.IsNullOrEmpty(t))));
            }
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> tabs = new List<TabSpec>();

        public TabHost(Context context) : base(context) { }

        public int CurrentTab { get; private set; }

        /// <summary>
        /// Setup does nothing in this stub, unlike Android, where it looks up the tab widget and
        /// content frame by their ids and throws when they are missing.
        /// </summary>
        public void Setup() { }
        public TabSpec NewTabSpec(string tag) => new TabSpec(tag);
        public void AddTab(TabSpec tabSpec) => tabs.Add(tabSpec);

        public void SetCurrentTabByTag(string tag)
        {
            int index = tabs.FindIndex(t => t.Tag == tag);
            // An unknown tag throws in this stub; Android leaves the current tab as it is.
            if (index < 0) throw new ArgumentException("no tab " + tag);
            CurrentTab = index;
        }

        /// <summary>Only the current tab's content is shown; views that are no tab's content stay.</summary>
        protected internal override IEnumerable<View> ShownChildren()
        {
            var hidden = tabs.Where((t, i) => i != CurrentTab).Select(t => FindViewById<View>(t.ContentId)).ToList();
            return base.ShownChildren().SelectMany(Unfold).Where(v => !hidden.Contains(v));
        }

        // Tab contents may sit inside the TabHost's own frames: those frames are opened here so
        // that their children can be left out one by one.
        IEnumerable<View> Unfold(View v)
        {
            bool holdsContent = tabs.Any(t => v.Id != t.ContentId && v.FindViewById<View>(t.ContentId) != null);
            return holdsContent && v.Id == 0 && v is ViewGroup g ? g.ShownChildren().SelectMany(Unfold) : new[] { v };
        }

        public class TabSpec : Java.Lang.Object
        {
            internal TabSpec(string tag) { Tag = tag; }
            public string Tag { get; }
            internal int ContentId { get; private set; }
            /// <summary>
            /// The label and icon are ignored in this stub, so no tab indicator exists, unlike
            /// Android.
            /// </summary>
            public TabSpec SetIndicator(string label, Android.Graphics.Drawables.Drawable icon) { return this; }
            public TabSpec SetContent(int viewId) { ContentId = viewId; return this; }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        /// <summary>
        /// Show hands the text to Device.Print instead of showing a popup, and MakeText ignores the
        /// context and duration, which Android uses.
        /// </summary>
        public void Show() => Device.Print("[toast] " + text);
    }
}
