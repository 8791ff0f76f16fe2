/*
 * Keeps the IIS virtual directories of one configuration set, indexed by name in a private
 * VirtualDirectoryCache. Directories enter the cache from parseChildNode while a manifest is read,
 * or from createIISVirtualDirectory. They leave it through deleteIISVirtualDirectory or delete.
 * writeInternal writes each cached directory inside an IISVirtualDirectory element, the same
 * element name parseChildNode looks for, and each override calls the base class before handling
 * the directories.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using com.ms.vjsharp.cor;
using java.util;

namespace com.minonex.dim.impl {
    [JavaInterfaces("1;com/minonex/dim/IDimIISVirtualDirectorySet;")]
    [ComVisible(false)]
    [JavaFlags(32)]
    public class DimIISVirtualDirectorySetImpl : AbstractDimConfigurationSet, IDimIISVirtualDirectorySet {
        public const String ELEMENT_NAME = "IISVirtualDirectorySet";
        /// <summary>
        /// Holds every directory of this set, keyed by its name; the set keeps its directories
        /// nowhere else.
        /// </summary>
        private VirtualDirectoryCache virtualDirectoryCache;
        [JavaFlags(4)]
        public DimIISVirtualDirectorySetImpl (DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
            : base("", dim, parent) {
            this.virtualDirectoryCache = new VirtualDirectoryCache(this);
            return;
        }
        [JavaFlags(4)]
        public DimIISVirtualDirectorySetImpl (String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
            : base(uuid, dim, parent) {
            this.virtualDirectoryCache = new VirtualDirectoryCache(this);
            return;
        }
        /// <summary>
        /// Returns the same text as ELEMENT_NAME.
        /// </summary>
        [JavaFlags(4)]
        public override String getElementName() {
            return "IISVirtualDirectorySet";
        }
        /// <summary>
        /// Lets the base class see every child first, then turns each IISVirtualDirectory child
        /// into a directory. If store raises a DuplicateKeyException, it is rethrown as a
        /// DimParseException that stops the parse.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        [JavaFlags(4)]
        public override void parseChildNode(IDimXmlNode node) {
            base.parseChildNode(node);
            String s = node.getLocalName();
            if (s != null && s.Equals("IISVirtualDirectory")) {
                // The parse has to succeed before the directory is stored, so a directory with a
                // missing name or target location never reaches the cache.
                DimIISVirtualDirectoryImpl impl = new DimIISVirtualDirectoryImpl(this.getDimImpl(), this);
                impl.parse(node);
                try {
                    this.virtualDirectoryCache.store(impl);
                }
                catch (DuplicateKeyException e) {
                    DuplicateKeyException duplicateKeyException;
                    duplicateKeyException = e;
                    throw new DimParseException((java.lang.Throwable) duplicateKeyException);
                }
            }
        }
        /// <summary>
        /// Checks the set itself and then each directory; the first exception stops the remaining
        /// checks.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        [JavaFlags(4)]
        public override void validateDeletion() {
            base.validateDeletion();
            Enumeration e = this.virtualDirectoryCache.elements();
            while (e.hasMoreElements())
              ((DimIISVirtualDirectoryImpl) (e.nextElement())).validateDeletion();
        }
        /// <summary>
        /// Deletes in the same order as validateDeletion, base first and then each directory. The
        /// cache is emptied last so it is not changed while being enumerated.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        [JavaFlags(4)]
        public override void delete() {
            base.delete();
            Enumeration e = this.virtualDirectoryCache.elements();
            while (e.hasMoreElements())
              ((DimIISVirtualDirectoryImpl) (e.nextElement())).delete();
            this.virtualDirectoryCache.clear();
        }
        /// <summary>
        /// Both arguments must be non-blank. The directory is built with this set as parent and
        /// then stored. Any exception goes to handleAsDuplicateKeyException, and if that returns,
        /// the result is null.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimIISVirtualDirectory createIISVirtualDirectory(String name, String targetLocation) {
            DimIISVirtualDirectoryImpl impl;
            java.lang.Throwable throwable;
            try {
                if (name == null || ((String)name.Trim()).Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "name"
                }));
                if (targetLocation == null || ((String)targetLocation.Trim()).Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "targetLocation"
                }));
                impl = new DimIISVirtualDirectoryImpl(name, targetLocation, this.getDimImpl(), this);
                this.virtualDirectoryCache.store(impl);
                return impl;
            }
            catch(Exception e) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                this.handleAsDuplicateKeyException(throwable);
                return null;
            }
        }
        /// <summary>
        /// Looks the name up exactly as given, without trimming, since the cache key is the name
        /// itself.
        /// </summary>
        public virtual IDimIISVirtualDirectory getIISVirtualDirectory(String name) {
            java.lang.Throwable throwable;
            try {
                if (name == null || ((String)name.Trim()).Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "name"
                }));
                return (IDimIISVirtualDirectory)this.virtualDirectoryCache.retrieve(name);
            }
            catch(Exception e) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
                return null;
            }
        }
        /// <summary>
        /// A null argument does nothing. The directory is checked first, so a failing
        /// validateDeletion leaves it in the cache; only then is it removed and deleted. An
        /// argument that is not a DimIISVirtualDirectoryImpl fails the cast and goes to
        /// handleAsDimException like any other exception.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteIISVirtualDirectory(IDimIISVirtualDirectory virtualDirectory) {
            java.lang.Throwable throwable;
            try {
                if (virtualDirectory != null) {
                    ((DimIISVirtualDirectoryImpl) virtualDirectory).validateDeletion();
                    this.virtualDirectoryCache.remove(virtualDirectory);
                    ((DimIISVirtualDirectoryImpl) virtualDirectory).delete();
                }
            }
            catch (Exception e) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsDimException(throwable);
            }
        }
        /// <summary>
        /// Copies the cache into a new array sized by the cache's size, in the cache's enumeration
        /// order.
        /// </summary>
        public virtual IDimIISVirtualDirectory[] getIISVirtualDirectories() {
            try {
                IDimIISVirtualDirectory[] directories = new IDimIISVirtualDirectory[this.virtualDirectoryCache.size()];
                int i = 0;
                Enumeration e = this.virtualDirectoryCache.elements();
                while (e.hasMoreElements()) {
                    directories[i] = (IDimIISVirtualDirectory)e.nextElement();
                    i++;
                }
                return directories;
            }
            catch (Exception e) {
                java.lang.Throwable throwable;
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
                return null;
            }
        }
        /// <summary>
        /// Writes the base content first, then one IISVirtualDirectory element per cached
        /// directory, each filled by the directory's own write.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void writeInternal(IDimXmlTextWriter writer) {
            base.writeInternal(writer);
            Enumeration e = this.virtualDirectoryCache.elements();
            while (e.hasMoreElements())
            {
                DimIISVirtualDirectoryImpl directory = (DimIISVirtualDirectoryImpl) e.nextElement();
                writer.writeStartElement("IISVirtualDirectory");
                directory.write(writer);
                writer.writeEndElement();
            }
        }
        /// <summary>
        /// Keys each directory by its name with no change: obtainRawIdentifier reads getName and
        /// generateKey returns that text as the key, so "Site" and "site" are different keys.
        /// </summary>
        [ComVisible(false)]
        [JavaFlags(34)]
        [InnerAttribute]
        private class VirtualDirectoryCache : DimObjectCache {
          /// <summary>
          /// The owning set, assigned by the constructor.
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [JavaFlags(32770)]
          private DimIISVirtualDirectorySetImpl outer;
          [JavaFlags(4)]
          public override String generateKey(String rawIdentifier) {
            return rawIdentifier;
          }
          [JavaFlags(4)]
          public override String obtainRawIdentifier(Object obj) {
            return ((IDimIISVirtualDirectory) obj).getName();
          }
          [JavaFlags(4)]
          public override String getRawIdentifierName() {
            return "name";
          }
          [JavaFlags(2)]
          public VirtualDirectoryCache(DimIISVirtualDirectorySetImpl set) {
            this.outer = set;
          }
        }

    }
}
