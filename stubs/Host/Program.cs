// Stand-in for the AutoCAD host program (not AutoCAD): see README.
// Usage: mono Host.exe <plugin.dll> [drawing.txt]
//   Opens the drawing (the stand-in's text format, stubs/AutoCAD/DrawingFile.cs; an empty drawing
//   when none is given), loads the plug-in, calls Initialize on each IExtensionApplication it holds,
//   registers its [CommandMethod] methods, then runs the commands typed on standard input, one a
//   line, until QUIT or the end of input, and calls Terminate. Prompts read the next line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using CoreApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: Host.exe <plugin.dll> [drawing.txt]");
                return 2;
            }
            var session = new HostSession();
            try
            {
                session.OpenDrawing(args.Length > 1 ? args[1] : null);
                session.LoadPlugin(args[0]);
            }
            catch (System.Exception e) when (e is IOException || e is BadImageFormatException || e is Autodesk.AutoCAD.Runtime.Exception)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            session.Run(Console.In, Console.Out);
            return 0;
        }
    }

    /// <summary>The host loop, open for tests: open a drawing, load a plug-in, run typed commands.</summary>
    public partial class HostSession
    {
        readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<Tuple<Type, Document>, object> instances = new Dictionary<Tuple<Type, Document>, object>();
        readonly List<IExtensionApplication> applications = new List<IExtensionApplication>();

        public IEnumerable<string> CommandNames => commands.Keys;

        /// <summary>Opens the drawing file as the active document (a new empty one for null).</summary>
        public Document OpenDrawing(string path) =>
            path == null ? CoreApp.DocumentManager.Add(null) : CoreApp.DocumentManager.Open(path);

        public void LoadPlugin(string path)
        {
            // Like AutoCAD, resolve the plug-in's own dependencies from its folder, whatever version they name.
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            LoadPlugin(Assembly.LoadFrom(path));
        }

        /// <summary>Registers the assembly's commands, then creates and initializes its extension applications.</summary>
        public void LoadPlugin(Assembly assembly)
        {
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (Type t in types)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    foreach (CommandMethodAttribute a in m.GetCustomAttributes(typeof(CommandMethodAttribute), false))
                        commands[a.GlobalName] = m;
            foreach (Type t in types.Where(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface))
                Guard(() =>
                {
                    var app = (IExtensionApplication)Activator.CreateInstance(t);
                    applications.Add(app);
                    app.Initialize();
                });
            HostConsole.Write(string.Format("Loaded {0}: {1} extension application(s) initialized; commands: {2}\n",
                assembly.GetName().Name, applications.Count, string.Join(", ", commands.Keys)));
        }

        /// <summary>Reads commands from input until QUIT or its end (prompts read it too), then calls Terminate.</summary>
        public void Run(TextReader input, TextWriter output)
        {
            HostConsole.Input = input;
            HostConsole.Output = output;
            while (true)
            {
                TakeSentText();
                HostConsole.Write("\nCommand: ");
                string line = HostConsole.ReadLine();
                output.WriteLine(line ?? "");
                if (line == null || line.Trim().Equals("QUIT", StringComparison.OrdinalIgnoreCase)) break;
                Execute(line.Trim());
            }
            foreach (IExtensionApplication app in applications) Guard(app.Terminate);
            applications.Clear();
            output.Flush();
        }

        /// <summary>Runs one typed command name; an unknown one raises UnknownCommand and is reported.</summary>
        public void Execute(string name)
        {
            name = name.TrimStart('_', '.', '\'');
            if (name.Length == 0) return;
            if (name.StartsWith("("))
            {
                HostConsole.Write("\nCannot evaluate " + name + " (no LISP in this host).");
                return;
            }
            Document doc = CoreApp.DocumentManager.MdiActiveDocument;
            if (!commands.TryGetValue(name, out MethodInfo m))
            {
                doc?.OnUnknownCommand(name);
                HostConsole.Write("\nUnknown command \"" + name.ToUpperInvariant() + "\".");
                return;
            }
            Guard(() =>
            {
                object target = null;
                if (!m.IsStatic)
                {
                    var key = Tuple.Create(m.DeclaringType, doc);
                    if (!instances.TryGetValue(key, out target)) instances[key] = target = Activator.CreateInstance(m.DeclaringType, true);
                }
                m.Invoke(target, null);
            });
        }

        /// <summary>Text sent with SendStringToExecute becomes input lines: one per word (a space or
        /// a line end is Enter); an expression in parentheses stays one line.</summary>
        static void TakeSentText()
        {
            while (HostConsole.Sent.Count > 0)
                foreach (string line in HostConsole.Sent.Dequeue().Split('\r', '\n'))
                {
                    string[] words = line.Split(' ');
                    for (int i = 0; i < words.Length; i++)
                    {
                        string word = words[i];
                        while (word.StartsWith("(") && word.Count(c => c == '(') > word.Count(c => c == ')') && i + 1 < words.Length) word += " " + words[++i];
                        if (i < words.Length - 1 || word.Length > 0) HostConsole.Pending.Enqueue(word);
                    }
                }
        }

        static void Guard(Action action)
        {
            try { action(); }
            catch (System.Exception e)
            {
                while ((e is TargetInvocationException || e is TypeInitializationException) && e.InnerException != null) e = e.InnerException;
                HostConsole.Write("\n; error: " + e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
