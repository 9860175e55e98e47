/*
 * Builds symbol writer sessions. CreateWriter instantiates a COM ISymbolWriter from a fixed CLSID,
 * and the two factory methods wrap a new writer in a SymbolWriterSession, either for a file path
 * or for a caller's stream plus a file name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.SymbolStore;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace SymbolWriting {
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public static class SymbolWriterFactory {
        private static readonly System.Guid SymWriterClsid;
        static SymbolWriterFactory() {
            LicenseManager.Validate(typeof(SymbolWriterFactory));
            SymWriterClsid = new System.Guid(0x0AE2DEB0u, (ushort)0xF901, (ushort)0x478B, (byte)0xBB, (byte)0x9F, (byte)0x88, (byte)0x1E, (byte)0xE8, (byte)0x06, (byte)0x67, (byte)0x88);
        }
        public static ISymbolWriter CreateWriter() {
            // This throws if the CLSID is not registered, and throws InvalidCastException if the
            // created object does not implement ISymbolWriter.
            return (ISymbolWriter)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(SymWriterClsid));
        }
        public static ISymbolSession CreateFileWriter(string fileName) {
            // Any existing file at the path is deleted before the writer is created, so its
            // contents are lost even if creating the writer then fails.
            if (System.IO.File.Exists(fileName)) {
                System.IO.File.Delete(fileName);
            }
            return new SymbolWriterSession(CreateWriter(), fileName);
        }
        public static ISymbolSession CreateStreamWriter(System.IO.Stream stream, string fileName) {
            return new SymbolWriterSession(CreateWriter(), fileName, stream);
        }
    }
}
