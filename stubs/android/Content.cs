// Stand-in for Android.Content (Context, Intent) and Android Support's FileProvider, written for
// this project.
using System;
using System.Collections.Generic;
using AndroidHost;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        static readonly Res.Resources resources = new Res.Resources();
        static readonly Res.AssetManager assets = new Res.AssetManager();

        public virtual Res.Resources Resources => resources;
        public virtual Res.AssetManager Assets => assets;

        /// <summary>Starts the activity of that class on the device.</summary>
        public virtual void StartActivity(Type type) => Device.StartActivity(new Intent(this, type));

        /// <summary>An intent naming a class starts it; any other leaves the app and is printed.</summary>
        public virtual void StartActivity(Intent intent) => Device.StartActivity(intent);

        /// <summary>Granted when the app's AndroidManifest.xml declares it with uses-permission.</summary>
        public virtual PM.Permission CheckSelfPermission(string permission) => Device.PermissionOf(permission);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper(Context @base) { BaseContext = @base; }
        public Context BaseContext { get; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class Intent : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// The package context is ignored; only the class is kept to name the activity.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = type; }

        public string Action { get; }
        public Android.Net.Uri Data { get; }
        public Type Component { get; }
        public string Type { get; private set; }
        /// <summary>Extras in the order they were put.</summary>
        public List<KeyValuePair<string, object>> Extras { get; } = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Each put appends, so a name put twice appears twice, whereas Android keeps only the last
        /// value for a name.
        /// </summary>
        public Intent PutExtra(string name, string value) { Extras.Add(new KeyValuePair<string, object>(name, value)); return this; }
        public Intent PutExtra(string name, string[] value) { Extras.Add(new KeyValuePair<string, object>(name, value)); return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { Extras.Add(new KeyValuePair<string, object>(name, value)); return this; }
        public Intent SetType(string type) { Type = type; return this; }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }
    }
}

namespace Android.Support.V4.Content
{
    public class FileProvider
    {
        /// <summary>The content URI that the manifest's provider with that authority gives the file.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
            Device.ProviderUri(authority, file.AbsolutePath);
    }
}
