// Stand-in of the Android device for running the app on Mono: the console of the device's user. It starts the
// app on the device host (Device.cs) and reads commands from stdin; see Help below.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Android.Host
{
    public static class AndroidHost
    {
        private const string Help = @"commands:
  screen                    print the current activity and its dialogs (views: id, type, text, state; grid rows)
  type <id> <text>          type into a field (replaces its text)
  tap <id>                  tap a view (a button, checkbox, toggle ...)
  tapitem <gridId> <row>    tap a row of a grid or list (rows count from 0); in a list of choices, its row-th choice
  back                      the back key
  push <json>               a Firebase push; the object's members are the message data, e.g.
                            push {""data"":""{\""NotificationType\"":\""Dispatch\"",\""ID\"":\""12\""}""}
  fix <lat> <lon>           a location fix
  notification <id>         tap a posted notification
  launch                    bring the app to the front (after back on the Login screen)
  wait                      wait until the app is idle
  quit";

        public static int Main(string[] args)
        {
            string app = null, data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--app") app = args[i + 1];
                else if (args[i] == "--data") data = args[i + 1];
            }
            app = Path.GetFullPath(app ?? FindApp());
            string appDir = Path.GetDirectoryName(app);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(appDir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            var device = new Device(app, data);
            object consoleLock = new object();
            device.EventRaised += text => { lock (consoleLock) Console.WriteLine("* " + text); };
            Console.WriteLine("device: " + device.Package + " " + device.VersionName + ", data in " + device.DataDir + " (help: commands)");
            device.Start();
            device.WaitFor(() => device.CurrentActivity != null && device.CurrentActivity.GetType() != device.LauncherType, 120000);
            device.WaitIdle();
            lock (consoleLock) Console.Write(device.Screen());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                string rest = words.Length > 1 ? words[1].Trim() : "";
                string[] two = rest.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (words[0])
                    {
                        case "screen": lock (consoleLock) Console.Write(device.Screen()); continue;
                        case "type": device.TypeText(two[0], two.Length > 1 ? two[1] : ""); break;
                        case "tap": device.Tap(rest); break;
                        case "tapitem": device.TapItem(two[0], int.Parse(two[1])); break;
                        case "back": device.Back(); break;
                        case "push": device.Push(rest); break;
                        case "fix": device.Fix(double.Parse(two[0], CultureInfo.InvariantCulture), double.Parse(two[1], CultureInfo.InvariantCulture)); break;
                        case "notification": device.OpenNotification(int.Parse(rest)); break;
                        case "launch": device.Launch(); break;
                        case "wait": if (!device.WaitIdle(120000)) Console.WriteLine("still busy"); continue;
                        case "quit": device.Stop(); return 0;
                        default: Console.WriteLine(Help); continue;
                    }
                    if (!device.WaitIdle()) Console.WriteLine("(still busy: `wait` or `screen`)");
                }
                catch (Exception e)
                {
                    bool usage = e is ArgumentException || e is InvalidOperationException || e is FormatException || e is IndexOutOfRangeException;
                    Console.WriteLine("! " + (usage ? e.Message : e.ToString()));
                }
            }
            device.Stop();
            return 0;
        }

        /// <summary>The app as the repository builds it: ActiveResponse.MonoAndroid/bin/Debug/net48, above this program.</summary>
        private static string FindApp()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string file = Path.Combine(d.FullName, "ActiveResponse.MonoAndroid", "bin", "Debug", "net48", "ActiveResponse.MonoAndroid.dll");
                if (File.Exists(file)) return file;
            }
            throw new FileNotFoundException("ActiveResponse.MonoAndroid.dll not found; give --app <path>");
        }
    }
}
