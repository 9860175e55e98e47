/*
 * Represents a symbol namespace that carries only its name, which is set once in the constructor.
 * Name returns the same string as Namespace, and asking for child namespaces or variables throws
 * NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.SymbolStore;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace SymbolStore.Namespaces {
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    sealed internal class SymbolNamespace : ISymbolNamespace {
        private string namespaceName;
        /// <summary>
        /// License validation runs once for the type, before its first use.
        /// </summary>
        static SymbolNamespace() {
            LicenseManager.Validate(typeof(SymbolNamespace));
        }
        public string Namespace {
            get { return namespaceName; }
            private set { namespaceName = value; }
        }
        public SymbolNamespace(string name) {
            Namespace = name;
        }
        public string Name {
            get { return Namespace; }
        }

        public ISymbolNamespace[] GetNamespaces() {
            throw new NotSupportedException();
        }

        public ISymbolVariable[] GetVariables() {
            throw new NotSupportedException();
        }
    }
}
