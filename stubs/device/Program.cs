// The console device of the Android stand-in: starts the app's launcher activity and reads
// commands from standard input (see README.md).
AndroidHost.Device.Init(typeof(sistemi_lite_free.MainActivity).Assembly);
AndroidHost.Device.Run(System.Console.In);
// The app's worker threads are foreground threads: the device ends them with the process.
System.Environment.Exit(0);
