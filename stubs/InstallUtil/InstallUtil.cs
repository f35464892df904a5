// Stand-in for the .NET Framework installutil host: Debian Mono's installutil cannot run installers with parameters.
// Usage: mono InstallUtil.exe [/u] [/name=value ...] Assembly.dll. Runs each public [RunInstaller(true)] Installer with
// Context.Parameters holding name=value as given; the state goes to <Assembly>.InstallState beside it, and /u reads it back.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

static class InstallUtil
{
    static int Main(string[] args)
    {
        bool uninstall = false;
        string path = null;
        var context = new InstallContext();
        foreach (var arg in args)
        {
            bool option = (arg.StartsWith("/") || arg.StartsWith("-")) && !File.Exists(arg); // a Unix path is no option
            if (option && arg.Substring(1).ToLowerInvariant() is "u" or "uninstall") uninstall = true;
            else if (option && arg.IndexOf('=') > 1) context.Parameters[arg.Substring(1, arg.IndexOf('=') - 1)] = arg.Substring(arg.IndexOf('=') + 1);
            else if (!option && path == null) path = arg;
            else return Usage();
        }
        if (path == null) return Usage();
        path = Path.GetFullPath(path);
        context.Parameters["assemblypath"] = path;
        string stateFile = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + ".InstallState");

        var formatter = new BinaryFormatter();
        var states = new Hashtable(); // one state dictionary per installer, keyed by its type's full name
        IDictionary State(Installer i) => (IDictionary)(states[i.GetType().FullName] ??= new Hashtable());
        var done = new System.Collections.Generic.List<Installer>();
        try
        {
            Console.WriteLine("Loading " + path);
            var installers = Assembly.LoadFrom(path).GetExportedTypes()
                .Where(t => typeof(Installer).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<RunInstallerAttribute>()?.RunInstaller == true)
                .Select(t => { var i = (Installer)Activator.CreateInstance(t); i.Context = context; return i; }).ToList();
            if (uninstall)
            {
                if (File.Exists(stateFile)) using (var s = File.OpenRead(stateFile)) states = (Hashtable)formatter.Deserialize(s);
                else Console.WriteLine("No saved state at " + stateFile + "; uninstalling with an empty state");
                foreach (var i in installers) { Console.WriteLine("Uninstalling " + i.GetType().FullName); i.Uninstall(State(i)); }
                if (File.Exists(stateFile)) { File.Delete(stateFile); Console.WriteLine("Deleted " + stateFile); }
                return 0;
            }
            foreach (var i in installers) { Console.WriteLine("Installing " + i.GetType().FullName); done.Add(i); i.Install(State(i)); }
            foreach (var i in installers) { Console.WriteLine("Committing " + i.GetType().FullName); i.Commit(State(i)); }
            using (var s = File.Create(stateFile)) formatter.Serialize(s, states);
            Console.WriteLine("Saved state to " + stateFile);
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Error: " + (e is InstallException ? e.Message : e.GetType().FullName + ": " + e.Message));
            if (uninstall) return 1;
            for (int n = done.Count - 1; n >= 0; n--)
            {
                Console.WriteLine("Rolling back " + done[n].GetType().FullName);
                try { done[n].Rollback(State(done[n])); } catch (Exception r) { Console.Error.WriteLine("Rollback error: " + r.Message); }
            }
            return 1;
        }
    }

    static int Usage()
    {
        Console.Error.WriteLine("Usage: mono InstallUtil.exe [/u] [/name=value ...] Assembly.dll");
        return 2;
    }
}
