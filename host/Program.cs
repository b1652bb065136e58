// The Android host's part, as a console program: starts the app the way the launcher does (its
// [Application] class, then the activity marked MainLauncher) on the Android stand-in, prints the
// screen as a view tree after each step, and takes the user's touches as typed lines.
//
//   dotnet run --project host [-- [--data DIR] [--picture FILE | FILE] [--file FILE] [--no-cms] [--log]]
//
//   tap TEXT     clicks the view showing TEXT or the image named TEXT (or #id-name), or the list item / parent that takes the click
//   type TEXT    types TEXT into the focused text field, else the first empty one
//   back         the back key
//   home         the Home key: the app goes to the background
//   launch       the app's icon: the app comes back to the front where it was, or starts
//   wait [S]     lets the app run S seconds (default 3) and prints the screen
//   screen       prints the screen again
//   quit         ends the app and the host
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

static class Program
{
    const int QuietMillis = 1500;     // the screen is settled when unchanged this long
    const int MaxSettleMillis = 30000;

    static string _lastPrinted;
    static int _externalSeen;
    static int _visitsSeen;
    static bool _printedInStep;
    static int _resumedInStep;
    const int MaxPrintsPerStep = 12;

    static int Main(string[] args)
    {
        string data = null, picture = null;
        bool cms = true;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--data": data = args[++i]; break;
                case "--picture": picture = args[++i]; break;
                case "--file": DeviceApps.PickedFile = Path.GetFullPath(args[++i]); break;
                case "--no-cms": cms = false; break;
                case "--log": Android.Util.Log.Echo = true; Trace.Listeners.Add(new ConsoleTraceListener(useErrorStream: true)); break;
                case "-h" or "--help": Console.WriteLine(Usage); return 0;
                default: picture = args[i]; break;
            }
        }

        // The user's data (database, preferences, secure storage) lives on between starts.
        data = Path.GetFullPath(data ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "WhiteLabel.Host"));
        Environment.SetEnvironmentVariable("ZALDENIA_DATA_FOLDER", Path.Combine(data, "zaldenia"));
        ActivityHost.DataRoot = Path.Combine(data, "android");
        if (picture != null)
        {
            DeviceCamera.PictureFile = Path.GetFullPath(picture);
            if (!File.Exists(DeviceCamera.PictureFile)) Console.Error.WriteLine($"[host] camera picture not found: {DeviceCamera.PictureFile}");
        }
        Console.WriteLine($"[host] data folder: {data}");
        Console.WriteLine($"[host] camera picture: {DeviceCamera.PictureFile ?? "(blank page)"}");
        if (DeviceApps.PickedFile != null) Console.WriteLine($"[host] file to pick: {DeviceApps.PickedFile}");

        if (cms) StartStandIn("Cms", "cms.sh", "CMS_URL", "https://localhost:44380");
        StartStandIn("Gateway", "gateway.sh", "GATEWAY_URL", "https://localhost:44381");
        StartStandIn("Chat", "chat.sh", "CHAT_URL", "https://localhost:44382");

        // The app's assemblies sit next to this program: load them so their types can be found.
        var app = LoadAppAssemblies();
        var applicationType = app.SelectMany(Types).FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ApplicationAttribute>() != null);
        var launcherType = ActivityHost.FindLauncherActivity(app.ToArray());
        if (applicationType == null || launcherType == null)
        {
            Console.Error.WriteLine("[host] no [Application] class or no MainLauncher activity in the app's assemblies");
            return 1;
        }

        // As on a device, an exception nobody catches off the main thread ends the app's process (here: the host).
        AppDomain.CurrentDomain.UnhandledException += (_, e) => Console.WriteLine($"[host] the app crashed: {e.ExceptionObject}");
        // This thread is the app's main thread: awaits there come back through the main looper.
        MainThreadContext.Install();
        var input = ReadInput();
        // Each screen the user gets to see is printed as it comes up (the splash, then what it opens).
        EventHandler<Android.App.Activity> printOnResume = (_, activity) =>
        {
            // An app that keeps starting screens in one step would flood the console: say so once instead.
            if (++_resumedInStep <= MaxPrintsPerStep) Print(force: false);
            else if (_resumedInStep == MaxPrintsPerStep + 1) Console.WriteLine($"[host] more than {MaxPrintsPerStep} screens came up in this step (the app may be looping); not printing the rest");
        };
        ActivityHost.ActivityResumed += printOnResume;

        Step($"start {applicationType.Name}", () => ActivityHost.StartApplication(applicationType));
        Step($"launch {launcherType.Name}", () => ActivityHost.Launch(launcherType));
        Settle();
        Print(force: !_printedInStep);

        while (true)
        {
            var line = WaitForLine(input);
            if (line == null) break;
            line = line.Trim();
            if (line.Length == 0) continue;
            var space = line.IndexOf(' ');
            var command = (space < 0 ? line : line[..space]).ToLowerInvariant();
            var rest = space < 0 ? "" : line[(space + 1)..].Trim();
            Console.WriteLine($"> {line}");
            _printedInStep = false;
            _resumedInStep = 0;

            if (command is "quit" or "exit") break;
            switch (command)
            {
                case "tap": Step(line, () => { if (!Tap(rest)) Console.WriteLine($"[host] nothing to tap showing \"{rest}\""); }); break;
                case "type": Step(line, () => { if (!Type(rest)) Console.WriteLine("[host] no text field to type into"); }); break;
                case "back": Step(line, () => { if (!ActivityHost.Back()) Console.WriteLine("[host] no activity"); }); break;
                case "home": Step(line, ActivityHost.Home); Console.WriteLine("[host] the app is in the background (launch brings it back)"); continue;
                case "launch": Step(line, () => ActivityHost.Launch(launcherType)); break;
                case "open": Step(line, () => ActivityHost.StartActivity(ActivityHost.Application, new Intent(Intent.ActionView, Android.Net.Uri.Parse(rest)).AddFlags(ActivityFlags.NewTask), -1, null)); break;
                case "wait": Pump(TimeSpan.FromSeconds(double.TryParse(rest, out var s) ? s : 3)); break;
                case "screen": Print(force: true); continue;
                default: Console.WriteLine("[host] commands: tap TEXT | type TEXT | open URL | back | home | launch | wait [S] | screen | quit"); continue;
            }
            Settle();
            Print(force: !_printedInStep);
            if (ActivityHost.Current == null) { Console.WriteLine("[host] the app's task is empty: the app has closed"); break; }
        }

        ActivityHost.ActivityResumed -= printOnResume;
        Step("quit", () => { foreach (var a in ActivityHost.Activities.Reverse()) a.Finish(); });
        return 0;
    }

    const string Usage = "usage: dotnet run --project host [-- [--data DIR] [--picture FILE | FILE] [--file FILE] [--no-cms] [--log]]\n" +
        "then type: tap TEXT | type TEXT | open URL | back | home | launch | wait [S] | screen | quit";

    // --- the app ------------------------------------------------------------------------------------
    static List<Assembly> LoadAppAssemblies()
    {
        var dir = AppContext.BaseDirectory;
        var loaded = new List<Assembly>();
        foreach (var file in Directory.GetFiles(dir, "*.dll"))
        {
            AssemblyName name;
            try { name = AssemblyName.GetAssemblyName(file); } catch { continue; }
            try
            {
                var asm = Assembly.Load(name);
                // Only the app's own assemblies: those built against the Android stand-in.
                if (asm.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android")) loaded.Add(asm);
            }
            catch (Exception e) { Console.Error.WriteLine($"[host] could not load {Path.GetFileName(file)}: {e.Message}"); }
        }
        return loaded;
    }

    static IEnumerable<Type> Types(Assembly asm)
    {
        try { return asm.GetTypes(); }
        catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
    }

    /// <summary>Starts a server stand-in under stubs/ (the CMS, the gateway, the chat server) with its script, unless one already answers at its address.</summary>
    static void StartStandIn(string name, string script, string urlVariable, string defaultUrl)
    {
        var root = FindRepoRoot();
        if (root == null) { Console.Error.WriteLine($"[host] stubs/{name} not found: the {name} stand-in is not started"); return; }
        var dir = Path.Combine(root, "stubs", name);
        if (Run(Path.Combine(dir, script), "status", quiet: true) == 0) { Console.WriteLine($"[host] {name} stand-in is running"); return; }
        // Started from elsewhere (another checkout, a test run): whatever listens at its address serves.
        var url = new Uri(Environment.GetEnvironmentVariable(urlVariable) ?? defaultUrl);
        if (Listens(url)) { Console.WriteLine($"[host] {name} stand-in answers at {url}"); return; }
        var certs = Path.Combine(root, "stubs", "Cms", "certs");
        if (!File.Exists(Path.Combine(certs, "cms.crt"))) Run(Path.Combine(root, "stubs", "Cms", "make-certs.sh"), "", quiet: false);
        if (Run(Path.Combine(dir, script), "start", quiet: false) != 0) Console.Error.WriteLine($"[host] the {name} stand-in did not start: the app goes on without it");
    }

    static bool Listens(Uri url)
    {
        try
        {
            using var client = new System.Net.Sockets.TcpClient();
            return client.ConnectAsync(url.Host, url.Port).Wait(2000) && client.Connected;
        }
        catch (Exception) { return false; }
    }

    static string FindRepoRoot()
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "stubs", "Cms", "cms.sh"))) return d.FullName;
        return null;
    }

    /// <summary>Runs a stand-in script with the console as its output (not a pipe: servers it leaves running must not hold one open).</summary>
    static int Run(string script, string arguments, bool quiet)
    {
        var psi = new ProcessStartInfo("bash") { RedirectStandardInput = true, RedirectStandardOutput = quiet, RedirectStandardError = quiet };
        psi.ArgumentList.Add(script);
        foreach (var a in arguments.Split(' ', StringSplitOptions.RemoveEmptyEntries)) psi.ArgumentList.Add(a);
        using var p = Process.Start(psi);
        p.StandardInput.Close();
        if (quiet) { _ = p.StandardOutput.ReadToEndAsync(); _ = p.StandardError.ReadToEndAsync(); }
        p.WaitForExit();
        return p.ExitCode;
    }

    // --- input and the main loop ---------------------------------------------------------------------
    static BlockingCollection<string> ReadInput()
    {
        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string l;
            while ((l = Console.In.ReadLine()) != null) lines.Add(l);
            lines.CompleteAdding();
        }) { IsBackground = true, Name = "stdin" };
        reader.Start();
        return lines;
    }

    /// <summary>Waits for the next line while the main looper goes on; a screen that changes on its own is printed once settled.</summary>
    static string WaitForLine(BlockingCollection<string> input)
    {
        string changed = null;
        var changedAt = 0L;
        while (true)
        {
            try
            {
                if (input.TryTake(out var line, 100)) return line;
            }
            catch (InvalidOperationException) { return null; }
            if (input.IsCompleted) return null;
            SafePump();
            var now = Dump();
            if (now == _lastPrinted) { changed = null; continue; }
            if (now != changed) { changed = now; changedAt = Environment.TickCount64; continue; }
            if (Environment.TickCount64 - changedAt >= QuietMillis) { Console.WriteLine("[host] the screen changed:"); Print(force: false); changed = null; }
        }
    }

    /// <summary>Runs one step the way the system would, reporting (not ending on) what the app throws.</summary>
    static void Step(string what, Action action)
    {
        try { action(); }
        catch (Exception e) { Report(what, e); }
    }

    static void Report(string what, Exception e)
    {
        if (e is TargetInvocationException { InnerException: not null } t) e = t.InnerException;
        Console.WriteLine($"[host] {what}: the app threw {e.GetType().Name}: {e.Message}");
        Console.Error.WriteLine(e);
    }

    static void SafePump()
    {
        try { ActivityHost.Pump(); }
        catch (Exception e) { Report("main looper", e); }
    }

    /// <summary>Pumps the main looper until the screen stays the same for a while (the app's async work has landed).</summary>
    static void Settle()
    {
        var last = Dump();
        var stableSince = Environment.TickCount64;
        var end = stableSince + MaxSettleMillis;
        while (Environment.TickCount64 < end)
        {
            SafePump();
            Thread.Sleep(50);
            var now = Dump();
            if (now != last) { last = now; stableSince = Environment.TickCount64; }
            else if (Environment.TickCount64 - stableSince >= QuietMillis) return;
        }
    }

    static void Pump(TimeSpan time)
    {
        var end = Environment.TickCount64 + (long)time.TotalMilliseconds;
        while (Environment.TickCount64 < end) { SafePump(); Thread.Sleep(50); }
    }

    // --- the screen ------------------------------------------------------------------------------------
    static string Dump()
    {
        for (int attempt = 0; ; attempt++)
        {
            try { return ActivityHost.DumpScreen(); }
            catch (Exception) when (attempt < 3) { Thread.Sleep(20); } // changed by a background thread while printed
            catch (Exception e) { return "(screen could not be printed: " + e.Message + ")"; }
        }
    }

    static void Print(bool force)
    {
        var screen = Dump();
        if (!force && screen == _lastPrinted) return;
        _lastPrinted = screen;
        _printedInStep = true;
        Console.WriteLine(new string('-', 72));
        Console.Write(screen.Length > 0 ? screen : "(nothing on screen)\n");
        var external = ActivityHost.ExternalIntents;
        for (; _externalSeen < external.Count; _externalSeen++)
        {
            var i = external[_externalSeen];
            Console.WriteLine($"[outside the app] {i.Action} {i.Data}");
        }
        var visits = DeviceBrowser.Visits;
        for (; _visitsSeen < visits.Count; _visitsSeen++)
            Console.WriteLine($"[browser] {visits[_visitsSeen]}");
        Console.WriteLine(new string('-', 72));
    }

    /// <summary>The window the user can touch: the newest dialog (dialogs are modal), else the top activity's.</summary>
    static IEnumerable<View> Roots()
    {
        var dialog = ActivityHost.Dialogs.LastOrDefault();
        if (dialog != null) yield return dialog.Window.DecorView;
        else if (ActivityHost.Current is { } top) yield return top.Window.DecorView;
    }

    static bool Tap(string text)
    {
        if (text.Length == 0) return false;
        foreach (var root in Roots())
        {
            var views = ViewTreePrinter.VisibleViews(root).ToList();
            IEnumerable<View> candidates;
            if (text.StartsWith('#'))
                candidates = views.Where(v => v.Id > 0 && Android.Content.Res.ResourceRegistry.NameOf(v.Id) == text[1..]);
            else
            {
                string T(View v) => ViewTreePrinter.LabelOf(v);
                candidates = views.Where(v => T(v) == text)
                    .Concat(views.Where(v => string.Equals(T(v), text, StringComparison.OrdinalIgnoreCase)))
                    .Concat(views.Where(v => T(v)?.Contains(text, StringComparison.OrdinalIgnoreCase) == true));
            }
            // The first view showing it whose tap someone takes (the view, its list item or another parent).
            foreach (var v in candidates.Distinct())
                if (ViewTreePrinter.Tap(v)) return true;
        }
        return false;
    }

    static bool Type(string text)
    {
        foreach (var root in Roots())
        {
            var fields = ViewTreePrinter.VisibleViews(root).OfType<EditText>().Where(e => e.Enabled).ToList();
            var field = fields.FirstOrDefault(e => e.IsFocused) ?? fields.FirstOrDefault(e => string.IsNullOrEmpty(e.Text));
            if (field == null) continue;
            field.RequestFocus();
            field.Text = text;
            ActivityHost.Pump();
            return true;
        }
        return false;
    }
}
