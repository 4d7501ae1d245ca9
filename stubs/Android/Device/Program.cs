// The screen of the device stand-in (stubs/Android): starts an app head's MainLauncher activity on the device
// (Android.App.DeviceHost), prints the current Xamarin.Forms page as text and reads commands from standard input:
//   tap TEXT | type FIELD TEXT | draw PAD (a finger stroke on a pad) | pick FILE (the gallery's answer) | back | menu | show | jobs (runs the scheduled background jobs now) | quit
//   (a list row's check box or switch: tap tick ROW)
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;

namespace Pelratia.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Device <head> (e.g. BehaviourHub or HumanResourcesHub)");
                return 2;
            }

            Console.OutputEncoding = System.Text.Encoding.UTF8;
            DeviceHost.Message += line => Console.WriteLine("  ! " + line);

            var head = HeadLoader.Load(args[0]);
            if (head == null)
            {
                Console.Error.WriteLine("No app head with a MainLauncher activity was found for '" + args[0] + "'.");
                return 1;
            }

            // The deployment's encryption settings (PELRATIA_AES_KEY/_IV): unless given, the device keeps its own in its folder.
            System.IO.Directory.CreateDirectory(DeviceHost.Root);
            foreach (var setting in new[] { ("PELRATIA_AES_KEY", 32), ("PELRATIA_AES_IV", 16) })
            {
                if (System.Environment.GetEnvironmentVariable(setting.Item1) != null) continue;
                string file = System.IO.Path.Combine(DeviceHost.Root, setting.Item1.ToLowerInvariant());
                if (!System.IO.File.Exists(file))
                    System.IO.File.WriteAllText(file, Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(setting.Item2)));
                System.Environment.SetEnvironmentVariable(setting.Item1, System.IO.File.ReadAllText(file));
            }

            // As on a phone, the app's own folders (Personal, ApplicationData, LocalApplicationData) are in its data folder.
            System.Environment.SetEnvironmentVariable("HOME", DeviceHost.AppFolder("files").AbsolutePath);
            System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", DeviceHost.AppFolder("files/.config").AbsolutePath);
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", DeviceHost.AppFolder("files/.local/share").AbsolutePath);

            Console.WriteLine($"device: {DeviceHost.Label} ({DeviceHost.PackageName} {DeviceHost.VersionName}), storage {DeviceHost.Root}");
            Console.WriteLine("starting " + head.FullName);
            DeviceHost.StartActivity(DeviceHost.Application, new Intent(DeviceHost.Application, head), -1);

            var screen = new Screen();
            screen.WaitForStart(TimeSpan.FromSeconds(60));
            screen.Print();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line == "quit" || line == "exit") break;
                try
                {
                    if (screen.Run(line))
                    {
                        screen.Settle();
                        screen.Print();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  ! " + (ex.InnerException ?? ex).Message);
                }
            }

            foreach (var activity in DeviceHost.Activities)
                activity.Finish();
            Looper.MainLooper.WaitIdle();
            return 0;
        }
    }

    /// <summary>Finds the head assembly by name (beside the screen, else in the solution's bin folders) and reads its manifest.</summary>
    internal static class HeadLoader
    {
        public static Type Load(string headName)
        {
            foreach (var file in Candidates(headName))
            {
                Assembly assembly;
                try
                {
                    string dir = Path.GetDirectoryName(file);
                    AssemblyLoadContext.Default.Resolving += (context, name) =>
                    {
                        string candidate = Path.Combine(dir, name.Name + ".dll");
                        return File.Exists(candidate) ? context.LoadFromAssemblyPath(candidate) : null;
                    };
                    var name = AssemblyName.GetAssemblyName(file);
                    assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name)
                        ?? AssemblyLoadContext.Default.LoadFromAssemblyPath(file);
                }
                catch (Exception)
                {
                    continue;
                }

                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }

                var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                    && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                if (launcher == null)
                    continue;

                DeviceHost.HeadAssembly = assembly;
                DeviceHost.MainLauncher = launcher;
                Configure(assembly, launcher, headName);
                return launcher;
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<string> Candidates(string headName)
        {
            var seen = new System.Collections.Generic.HashSet<string>();
            foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                if (Path.GetFileName(file).IndexOf(headName, StringComparison.OrdinalIgnoreCase) >= 0 && seen.Add(Path.GetFileName(file)))
                    yield return file;

            string root = SolutionRoot();
            if (root == null) yield break;
            foreach (var dir in Directory.GetDirectories(root))
            {
                string bin = Path.Combine(dir, "bin");
                if (!Directory.Exists(bin)) continue;
                foreach (var file in Directory.GetFiles(bin, "*.dll", SearchOption.AllDirectories))
                    if (Path.GetFileName(file).IndexOf(headName, StringComparison.OrdinalIgnoreCase) >= 0
                        && Path.GetFileNameWithoutExtension(file).EndsWith(".Android", StringComparison.OrdinalIgnoreCase)
                        && seen.Add(Path.GetFileName(file)))
                        yield return file;
            }
        }

        public static string SolutionRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Pelratia.sln")))
                dir = dir.Parent;
            return dir?.FullName;
        }

        /// <summary>The head's project folder: the one whose csproj gives this assembly name.</summary>
        private static string ProjectDir(string assemblyName)
        {
            string root = SolutionRoot();
            if (root == null) return null;
            foreach (var csproj in Directory.GetFiles(root, "*.csproj", SearchOption.AllDirectories))
            {
                if (csproj.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar)) continue;
                string text = File.ReadAllText(csproj);
                if (text.Contains("<AssemblyName>" + assemblyName + "</AssemblyName>"))
                    return Path.GetDirectoryName(csproj);
            }
            return null;
        }

        private static void Configure(Assembly assembly, Type launcher, string headName)
        {
            string assemblyName = assembly.GetName().Name;
            string baseName = assemblyName.EndsWith(".Android") ? assemblyName.Substring(0, assemblyName.Length - ".Android".Length) : assemblyName;
            DeviceHost.PackageName = "com." + baseName.ToLowerInvariant();
            DeviceHost.Label = launcher.GetCustomAttribute<ActivityAttribute>()?.Label ?? headName;
            var version = assembly.GetName().Version;
            if (version != null) DeviceHost.VersionName = version.ToString(3);

            string dir = ProjectDir(assemblyName);
            if (dir == null) return;

            var files = Directory.GetFiles(dir, "*.xml", SearchOption.AllDirectories)
                .Where(f => !f.Contains(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar) && !f.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar))
                .ToList();

            var manifest = files.FirstOrDefault(f => Path.GetFileName(f) == "AndroidManifest.xml");
            if (manifest != null)
            {
                var doc = System.Xml.Linq.XDocument.Load(manifest);
                System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
                var root = doc.Root;
                DeviceHost.PackageName = (string)root.Attribute("package") ?? DeviceHost.PackageName;
                DeviceHost.VersionName = (string)root.Attribute(android + "versionName") ?? DeviceHost.VersionName;
                if (int.TryParse((string)root.Attribute(android + "versionCode"), out int code)) DeviceHost.VersionCode = code;
                DeviceHost.RequestedPermissions = root.Elements("uses-permission").Select(e => (string)e.Attribute(android + "name")).Where(n => n != null).ToList();
                string label = (string)root.Element("application")?.Attribute(android + "label");
                if (!string.IsNullOrEmpty(label) && !label.StartsWith("@")) DeviceHost.Label = label;
            }

            foreach (var strings in files.Where(f => Path.GetFileName(Path.GetDirectoryName(f)) == "values"))
            {
                try
                {
                    foreach (var s in System.Xml.Linq.XDocument.Load(strings).Root.Elements("string"))
                        DeviceHost.Strings[(string)s.Attribute("name")] = s.Value;
                }
                catch (Exception) { }
            }
            if (DeviceHost.Strings.TryGetValue("ApplicationName", out var appName) && manifest == null)
                DeviceHost.Label = appName;

            string assets = Path.Combine(dir, "Assets");
            if (Directory.Exists(assets)) DeviceHost.AssetsPath = assets;
        }
    }
}
