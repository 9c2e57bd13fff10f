// Stand-in for Microsoft AppCenter, written for this project: nothing is sent anywhere; Start
// only records what it was given.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }
        public static Type[] Services { get; private set; } = Array.Empty<Type>();

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            Services = services;
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics { }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes { }
}
