// Stand-in for the AutoCAD .NET API (not Autodesk's code): see README.
// Written from the plug-in's callers: the runtime base classes, the extension-application
// interface, the command attribute and the API's exception type.
using System;

// A namespace that holds no public type does not exist in the built dll, so each gets a marker class.
namespace Autodesk.AutoCAD { }
namespace Autodesk.AutoCAD.Colors { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Windows { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Windows.ToolPalette { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Publishing { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.LayerManager { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Internal { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.GraphicsSystem { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Interop { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Interop.Common { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Customization { public static class NamespaceMarker { } }
namespace Autodesk.AutoCAD.Peripherals.PC { public static class NamespaceMarker { } }
namespace Autodesk.Windows { public static class NamespaceMarker { } }

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication { void Initialize(); void Terminate(); }

    /// <summary>Base of every API object that holds resources; Dispose is a no-op here.</summary>
    public abstract partial class DisposableWrapper : IDisposable
    {
        public bool IsDisposed { get; private set; }
        public void Dispose() { if (!IsDisposed) { IsDisposed = true; DeleteUnmanagedObject(); } }
        protected virtual void DeleteUnmanagedObject() { }
    }

    public abstract partial class RXObject : DisposableWrapper
    {
        public virtual object Clone() { return MemberwiseClone(); }
    }

    /// <summary>The API's exception type.</summary>
    public partial class Exception : System.Exception
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    /// <summary>Marks a method that the host registers as a typed command.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }
}

namespace Autodesk.AutoCAD.GraphicsInterface
{
    public abstract partial class Drawable : Autodesk.AutoCAD.Runtime.RXObject { }

    public partial struct FontDescriptor
    {
        public FontDescriptor(string typeFace, bool bold, bool italic, int characterSet, int pitchAndFamily)
        { TypeFace = typeFace; Bold = bold; Italic = italic; CharacterSet = characterSet; PitchAndFamily = pitchAndFamily; }
        public string TypeFace { get; }
        public bool Bold { get; }
        public bool Italic { get; }
        public int CharacterSet { get; }
        public int PitchAndFamily { get; }
    }
}
