// Stand-in for Android.App (activities and dialogs) and Android Support's ActivityCompat,
// written for this project.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidHost;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : ContextThemeWrapper
    {
        internal View Content;
        internal bool Finished, Resumed;

        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }

        /// <summary>As on Android, going back finishes the activity.</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        internal void PerformCreate() => OnCreate(null);
        internal void PerformResume() { Resumed = true; OnResume(); }
        internal void PerformPause() { Resumed = false; OnPause(); }
        internal void PerformDestroy() => OnDestroy();

        /// <summary>
        /// Always returns true and changes nothing, whereas Android changes the window and throws
        /// when the feature is asked for after the content is set.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        public void SetContentView(int layoutResID) { Content = Device.Inflate(this, layoutResID); }

        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);

        /// <summary>Runs at once on the UI thread; from another thread it is posted to it.</summary>
        public void RunOnUiThread(Action action) => Device.RunOnUiThread(action);

        /// <summary>
        /// This pauses and destroys the activity before returning and resumes the one below,
        /// whereas Android's finish only asks and its callbacks come later.
        /// </summary>
        public void Finish() => Device.Finish(this);
    }

    public class Dialog : Java.Lang.Object
    {
        public void Show() => Device.ShowDialog(this);
        public void Hide() => Device.HideDialog(this);
        public void Dismiss() => Device.HideDialog(this);
        protected internal virtual string ScreenText() => "[dialog]";
        internal virtual void Press(bool positive) => Hide();
    }

    public class AlertDialog : Dialog
    {
        internal string Title, Message, PositiveText, NegativeText;
        internal EventHandler<DialogClickEventArgs> Positive, Negative;

        protected internal override string ScreenText() =>
            "[dialog] " + Title + ": " + Message + (PositiveText != null ? " [positive: " + PositiveText + "]" : "") + (NegativeText != null ? " [negative: " + NegativeText + "]" : "");

        /// <summary>A button closes the dialog, then runs its handler.</summary>
        internal override void Press(bool positive)
        {
            Hide();
            (positive ? Positive : Negative)?.Invoke(this, new DialogClickEventArgs(positive ? -1 : -2));
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();
            public Builder(Context context) { }
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.PositiveText = text; dialog.Positive = handler; return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.NegativeText = text; dialog.Negative = handler; return this; }
            /// <summary>
            /// Gives the same dialog on every call, while Android's builder makes a new one each
            /// time.
            /// </summary>
            public AlertDialog Create() => dialog;
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog { Title = title, Message = message };
            dialog.Show();
            return dialog;
        }

        protected internal override string ScreenText() => "[progress] " + Title + ": " + Message;
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>Answers through OnRequestPermissionsResult, granting what the manifest declares.</summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) =>
            Device.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, Array.ConvertAll(permissions, Device.PermissionOf)));
    }
}
