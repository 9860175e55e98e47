// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// The application, its documents, system variables, and the console that the host
// program (stubs/Host) connects to its standard input and output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.ApplicationServices
{
    /// <summary>The command line of the stand-in: prompts read Input, messages go to Output.
    /// The host sets both; text sent with SendStringToExecute waits in Sent until the host runs it.</summary>
    public static partial class HostConsole
    {
        public static TextReader Input { get; set; }
        public static TextWriter Output { get; set; } = Console.Out;
        /// <summary>Text sent with Document.SendStringToExecute, in order, not yet run.</summary>
        public static Queue<string> Sent { get; } = new Queue<string>();
        /// <summary>Lines read before Input (the host puts the words of sent text here).</summary>
        public static Queue<string> Pending { get; } = new Queue<string>();

        public static void Write(string text) => Output?.Write(text);
        public static string ReadLine() => Pending.Count > 0 ? Pending.Dequeue() : Input?.ReadLine();

        /// <summary>Writes the prompt, reads the answer and echoes it.</summary>
        public static string Prompt(string message)
        {
            message = (message ?? "").TrimStart('\n');
            Write("\n" + message + (message.EndsWith(" ") ? "" : " "));
            string answer = ReadLine();
            Output?.WriteLine(answer ?? "*Cancel*");
            return answer?.Trim();
        }

        internal static bool TryPoint(string text, out Point3d p)
        {
            p = default(Point3d);
            string[] c = text.Split(',');
            var v = new double[3];
            if (c.Length < 2 || c.Length > 3) return false;
            for (int i = 0; i < c.Length; i++)
                if (!double.TryParse(c[i], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i])) return false;
            p = new Point3d(v[0], v[1], v[2]);
            return true;
        }
    }

    public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);

    public partial class UnknownCommandEventArgs : EventArgs
    {
        public UnknownCommandEventArgs(string globalCommandName) { GlobalCommandName = globalCommandName; }
        public string GlobalCommandName { get; }
    }

    public sealed partial class DocumentLock : IDisposable
    {
        public void Dispose() { }
    }

    public sealed partial class Document
    {
        internal Document(Database database, string name)
        {
            Database = database; Name = name; Editor = new Editor(this);
        }
        public Database Database { get; }
        public Editor Editor { get; }
        public string Name { get; }
        public DocumentLock LockDocument() => new DocumentLock();
        /// <summary>Raised by the host when a typed name is no registered command.</summary>
        public event UnknownCommandEventHandler UnknownCommand;
        public void OnUnknownCommand(string name) => UnknownCommand?.Invoke(this, new UnknownCommandEventArgs(name));
        /// <summary>Queues the text; the host runs it as typed input after the current command.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand) => HostConsole.Sent.Enqueue(command);
    }

    public sealed partial class DocumentCollection : IEnumerable<Document>
    {
        readonly List<Document> documents = new List<Document>();
        Document active;
        public Document MdiActiveDocument
        {
            get => active;
            set { active = value; Database.Working = value?.Database; }
        }
        public int Count => documents.Count;

        /// <summary>A new document: the template's contents when it is a drawing file of the stand-in, else empty. It becomes active.</summary>
        public Document Add(string templateFileName)
        {
            var db = new Database(true, false);
            if (!string.IsNullOrEmpty(templateFileName) && File.Exists(templateFileName)) db.ReadDwgFile(templateFileName);
            db.Filename = "";
            return Activate(new Document(db, "Drawing" + (documents.Count + 1) + ".dwg"));
        }

        /// <summary>Opens a drawing file (plain text format, see DrawingFile.cs) as the active document.</summary>
        public Document Open(string fileName)
        {
            var db = new Database(false, false);
            db.ReadDwgFile(fileName);
            return Activate(new Document(db, fileName));
        }

        Document Activate(Document doc) { documents.Add(doc); MdiActiveDocument = doc; return doc; }
        public IEnumerator<Document> GetEnumerator() => documents.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static partial class DocumentCollectionExtension
    {
        public static Document Add(this DocumentCollection collection, string templateFileName) => collection.Add(templateFileName);
    }

    /// <summary>The application as the acmgd callers see it: the same state as Core.Application.</summary>
    public static partial class Application
    {
        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;
        public static Version Version => Core.Application.Version;
        public static object GetSystemVariable(string name) => Core.Application.GetSystemVariable(name);
        public static void SetSystemVariable(string name, object value) => Core.Application.SetSystemVariable(name, value);
        public static void ShowAlertDialog(string message) => Core.Application.ShowAlertDialog(message);

        /// <summary>Shows the form modally; Core.Application.ModalDialogShown lets tests operate it.</summary>
        public static DialogResult ShowModalDialog(Form formToShow)
        {
            EventHandler shown = (s, e) => Core.Application.RaiseModalDialogShown(formToShow);
            formToShow.Shown += shown;
            try { return formToShow.ShowDialog(); }
            finally { formToShow.Shown -= shown; }
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static partial class Application
    {
        static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            ["nomutt"] = 0, ["BACKGROUNDPLOT"] = 2, ["LOCALROOTPREFIX"] = Path.GetTempPath()
        };
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
        public static Version Version { get; } = new Version(24, 2);

        /// <summary>Raised from the Shown event of each form that ShowModalDialog shows (a test hook).</summary>
        public static event Action<Form> ModalDialogShown;
        internal static void RaiseModalDialogShown(Form form) => ModalDialogShown?.Invoke(form);

        /// <summary>The stored value; the drawing's own variables are worked out. Null for names the stand-in does not know.</summary>
        public static object GetSystemVariable(string name)
        {
            Document doc = DocumentManager.MdiActiveDocument;
            string file = doc?.Database.Filename ?? "";
            switch ((name ?? "").ToUpperInvariant())
            {
                case "DWGPREFIX": return file == "" ? Path.GetTempPath() : Path.GetDirectoryName(Path.GetFullPath(file)) + Path.DirectorySeparatorChar;
                case "DWGNAME": return file == "" ? doc?.Name : Path.GetFileName(file);
            }
            return name != null && variables.TryGetValue(name, out object v) ? v : null;
        }

        public static void SetSystemVariable(string name, object value)
        {
            variables[name] = value;
        }

        public static void ShowAlertDialog(string message) => HostConsole.Output?.WriteLine("\n" + message);
    }
}
