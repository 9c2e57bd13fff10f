// Stand-in for the small Android types the app calls (Android.OS, Android.Net, Android.Util,
// Android.Graphics, Android.Manifest, Android.Resource), written for this project.
using System;
using System.IO;
using AndroidHost;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }

    public enum BuildVersionCodes { M = 23 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The device runs Android M, so storage permissions are asked at run time.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.M;
        }
    }

    public static class Environment
    {
        /// <summary>The sdcard folder inside the device's storage folder (DEVICE_DIR).</summary>
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Device.ExternalStorage);
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public interface IParcelable { }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b) { R = (byte)r; G = (byte)g; B = (byte)b; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public static Color Black => new Color(0, 0, 0);
        public static Color Blue => new Color(0, 0, 255);
        public static Color Fuchsia => new Color(255, 0, 255);
        public static Color Red => new Color(255, 0, 0);
        public static Color SlateBlue => new Color(106, 90, 205);
    }

    /// <summary>An image of the app's drawables, known by its resource name.</summary>
    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(string name) { Name = name; }
        public string Name { get; }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// The bitmap holds only the drawable's name, with none of the pixels or size that
        /// Android's decoded bitmap has.
        /// </summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap(Device.DrawableName(id));
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal Drawable(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    public static class Resource
    {
        public static class Style
        {
            public const int ThemeDialog = 16973835;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, KeyboardHidden = 32, ScreenSize = 1024 }

    public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal Resources() { }
        /// <summary>
        /// Like the bitmap, this drawable holds only its name, while Android gives one that can be
        /// drawn.
        /// </summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable(Device.DrawableName(id));
    }

    public class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }
        /// <summary>Reads Assets/FILE beside the app.</summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Device.AppDir, "Assets", fileName));
    }
}
