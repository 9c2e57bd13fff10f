// Stand-in for the Java types of Mono.Android that the app names, written for this project.
namespace Java.Lang
{
    /// <summary>Base of the Android types, as in Mono.Android.</summary>
    public class Object
    {
    }
}

namespace Java.IO
{
    /// <summary>A path on the device; its text is the path.</summary>
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = path; }
        public string AbsolutePath { get; }
        public override string ToString() => AbsolutePath;
    }
}

namespace Java.Util
{
    /// <summary>Only named by a using directive in the app.</summary>
    public class Locale : Java.Lang.Object
    {
    }
}
