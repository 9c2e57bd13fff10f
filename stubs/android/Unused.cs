// Stand-in types for namespaces that the app only names in using directives, written for this
// project: a using directive needs one type in its namespace. Nothing calls them.
namespace Android.Speech { public class SpeechRecognizer { } }
namespace Android.Speech.Tts { public class TextToSpeech { } }
namespace Android.Telephony { public class TelephonyManager { } }
namespace Android.Views.Animations { public class Animation { } }
namespace Android.Renderscripts
{
    public class Sampler { }
    public class ScriptGroup { }
}
namespace Android.Runtime
{
    /// <summary>Called by the generated Resource class; there are no ids to update here.</summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    [System.AttributeUsage(System.AttributeTargets.Parameter | System.AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : System.Attribute { }
}
