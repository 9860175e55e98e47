/*
 * Holds one embedded resource's bytes as a ByteStream that each instance owns. The constructors
 * either wrap a byte array in a read-only segment stream or take a stream directly, and the
 * options default to Private. Replacing Content disposes the old stream, and Dispose releases the
 * current one. GetStream and OpenNonClosingStream hand out a StreamHelpers clone and not the owned
 * stream. The license is validated once, when the type is initialised.
 */
using System;
using System.IO;

namespace EmbeddedResources {
    using StringLookup;
    using System.ComponentModel;

    [LicenseProvider(typeof(global::Licensing.ActivationLicenseProvider))]
    public sealed class StringResource : ResourceEntry
    {
        /// <summary>
        /// Owned by this instance: replacing it through Content or calling Dispose disposes it, and
        /// it is null only after Dispose.
        /// </summary>
        private ByteStream content;

        public override ResourceKind ResourceType
        {
            get { return ResourceKind.Embedded; }
        }

        #region ### ~Resource ###

        public ByteStream Content
        {
            get
            {
                return content;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException(FeatureFlags.GetString(17856));

                // The reference check comes before disposing, so assigning the current stream
                // again does not dispose it and leave a dead stream in place.
                if ((object) value == (object) content) return;
                if (content != null)
                    content.Dispose();

                content = value;
            }
        }
        #endregion // ~Resource ~

        public StringResource(ReferenceHandle name, byte[] data)
            : this(name, data, StreamOptions.Private)
        {
        }

        /// <summary>
        /// Wraps the whole array, from offset 0 to data.Length. A null array fails when its Length
        /// is read, before the stream null check runs.
        /// </summary>
        public StringResource(ReferenceHandle name, byte[] data, StreamOptions options)
            : this(name, (ByteStream)(new
                                                ByteSegmentStream(StreamAccess.ReadOnly,
                                                                                     data, 0, data.Length)), options)
        {
        }

        public StringResource(ReferenceHandle name, ByteStream stream)
            : this(name, stream, StreamOptions.Private)
        {
        }

        public StringResource(ReferenceHandle name, ByteStream stream, StreamOptions options)
            : base(name, options)
        {
            if (stream == null)
                throw new ArgumentNullException(FeatureFlags.GetString(54788));
            content = stream;
        }

        /// <summary>
        /// Callers get StreamHelpers.Clone of content, while content itself stays owned and
        /// disposed here.
        /// </summary>
        public ByteStream GetStream()
        {
            return StreamHelpers.Clone(content);
        }

        /// <summary>
        /// Builds on GetStream, so the wrapped stream comes from the clone, never from content
        /// directly.
        /// </summary>
        public Stream OpenNonClosingStream()
        {
            return StreamHelpers.ToStream(GetStream(), true);
        }

        public byte[] GetBytes()
        {
        return StreamHelpers.ToArray(content);
        }

        protected override void Dispose(bool disposing)
        {
            // On the finalizer path nothing is released and base.Dispose is not called.
            if (!disposing)
                return;

            if (content != null)
                content.Dispose();
            // Clearing the field makes ToString report a length of 0 after disposal.
            content = null;
            base.Dispose(disposing);
        }

        public override string ToString()
        {
            // A local copy means the null check and the Length read see the same reference.
            ByteStream stream = content;
            return
                string.Format(FeatureFlags.GetString(54812),
                              ReferenceHandle.Format(Name),
                              stream == null ? 0L : stream.Length);
        }

        static StringResource()
        {
            // Runs once on type initialisation; if validation throws, every later use of the type
            // fails with TypeInitializationException.
            LicenseManager.Validate(typeof(StringResource));
        }
    }
}
