// Stand-in for Android.Views, written for this project.
using System;
using System.Collections.Generic;
using Android.Content;
using AndroidHost;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum WindowFeatures { NoTitle = 1 }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
        protected ContextThemeWrapper() : base(null) { }
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; } = ViewStates.Visible;

        public event EventHandler Click;

        public void SetBackgroundResource(int resid) { }

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public T FindViewById<T>(int id) where T : View => Find(id) as T;

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>What the device prints for this view after its id and type.</summary>
        protected internal virtual string ScreenText() => "";

        /// <summary>Whether the screen shows a line for this view: those with an id.</summary>
        protected internal virtual bool Listed => Id != 0;

        /// <summary>The views the screen shows inside this one.</summary>
        protected internal virtual IEnumerable<View> ShownChildren() => Array.Empty<View>();
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public virtual void AddView(View child)
        {
            children.Add(child);
        }

        internal override View Find(int id)
        {
            if (Id == id) return this;
            foreach (var child in children)
            {
                var found = child.Find(id);
                if (found != null) return found;
            }
            return null;
        }

        protected internal override IEnumerable<View> ShownChildren() => children;
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }

        /// <summary>Builds the views of Resources/layout/NAME.xml, NAME being the Resource.Layout name
        /// of the id. The views are not attached to root.</summary>
        public View Inflate(int resource, ViewGroup root) => Device.Inflate(context, resource);
    }
}
