/*
 * Holds the metadata of one source document for symbol data and exposes it through
 * ISymbolDocument. A new document has only its URL and the text document type. LoadFromStream then
 * fills the language, vendor, document type, checksum algorithm and checksum from a
 * SymbolDataReader, so the first two GUIDs stay Guid.Empty and the checksum stays null until it
 * runs. The setters are private, so only this class can change the fields, and the explicit
 * interface members forward to the public getters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.SymbolStore;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Windows.Forms;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace SymbolStore.Documents {
    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    sealed internal class SymbolDocument : ISymbolDocument {
        private string url;
        private System.Guid language;
        private System.Guid languageVendor;
        private System.Guid documentType;
        private System.Guid checkSumAlgorithmId;
        private byte[] checkSum;
        /// <summary>
        /// The static constructor runs LicenseManager.Validate before the type is first used; if
        /// validation throws, every later use of the type fails with a TypeInitializationException.
        /// </summary>
        static SymbolDocument() {
            LicenseManager.Validate(typeof(SymbolDocument));
        }
        public string GetUrl() {
            return url;
        }
        private void SetUrl(string value) {
            url = value;
        }
        public Guid GetLanguage() {
            return language;
        }
        private void SetLanguage(Guid value) {
            language = value;
        }
        public Guid GetLanguageVendor() {
            return languageVendor;
        }
        private void SetLanguageVendor(Guid value) {
            languageVendor = value;
        }
        public Guid GetDocumentType() {
            return documentType;
        }
        private void SetDocumentType(Guid value) {
            documentType = value;
        }
        public Guid GetCheckSumAlgorithmId() {
            return checkSumAlgorithmId;
        }
        private void SetCheckSumAlgorithmId(Guid value) {
            checkSumAlgorithmId = value;
        }
        public byte[] GetCheckSum() {
            return checkSum;
        }
        private void SetCheckSum(byte[] value) {
            checkSum = value;
        }

        public SymbolDocument(String url) {
            SetUrl(url);
            // Text is only the starting value; LoadFromStream replaces it with the GUID read from
            // the data.
            SetDocumentType(SymDocumentType.Text);
        }
        public void LoadFromStream(SymbolDataReader reader) {
            // Reading always restarts at offset 0, whatever the reader's earlier position: bytes 0
            // to 63 hold four 16-byte GUIDs in the order language, vendor, document type, checksum
            // algorithm.
            reader.Position = 0;
            { SetLanguage(new System.Guid(reader.ReadBytes(16))); }
            { SetLanguageVendor(new System.Guid(reader.ReadBytes(16))); }
            { SetDocumentType(new System.Guid(reader.ReadBytes(16))); }
            { SetCheckSumAlgorithmId(new System.Guid(reader.ReadBytes(16))); }
            int checkSumLength = reader.ReadInt32();
            // The 32-bit value after the length must be zero, otherwise loading stops with an
            // UnsupportedSymbolDataException after the four GUIDs have already been replaced,
            // leaving the old checksum in place.
            if (reader.ReadUInt32() != 0) { throw new UnsupportedSymbolDataException(Resources2.FeatureFlags.GetString(79282)); }
            // The checksum starts at offset 72, so a length of 20 reads bytes 72 to 91.
            SetCheckSum(reader.ReadBytes(checkSumLength));
        }
        System.Guid ISymbolDocument.CheckSumAlgorithmId {
            get { return GetCheckSumAlgorithmId(); }
        }
        System.Guid ISymbolDocument.DocumentType {
            get { return GetDocumentType(); }
        }
        byte[] ISymbolDocument.GetCheckSum() {
            return GetCheckSum();
        }
        System.Guid ISymbolDocument.Language {
            get { return GetLanguage(); }
        }
        System.Guid ISymbolDocument.LanguageVendor {
            get { return GetLanguageVendor(); }
        }
        string ISymbolDocument.URL {
            get { return GetUrl(); }
        }

        /// <summary>
        /// The source-text members below all throw NotSupportedException, so callers can rely only
        /// on the metadata properties.
        /// </summary>
        int ISymbolDocument.FindClosestLine(int line) {
            throw new NotSupportedException();
        }

        byte[] ISymbolDocument.GetSourceRange(int startLine, int startColumn, int endLine, int endColumn) {
            throw new NotSupportedException();
        }

        bool ISymbolDocument.HasEmbeddedSource {
            get { throw new NotSupportedException(); }
        }

        int ISymbolDocument.SourceLength {
            get { throw new NotSupportedException(); }
        }
    }
}
