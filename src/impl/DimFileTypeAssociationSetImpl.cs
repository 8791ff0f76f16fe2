/*
 * Groups file-type associations under one configuration set, and can link the set to a single file
 * by reference ID. While parsing, the associatedFile attribute only queues its ID with the shared
 * file cache. The file object is found later by getAssociatedFileInternal, which scans the files
 * the cache reports as referenced by this set for that ID. Associations are kept in a cache keyed
 * by file extension, so a duplicate extension is rejected both when parsed and when created.
 * writeAttributes and writeInternal emit the attribute and child elements that parseAttribute and
 * parseChildNode read.
 */
using java.lang;
namespace com.minonex.dim.impl
{
    using System.Runtime.InteropServices;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.minonex.dim;
    using com.minonex.dim.factory;
    using com.minonex.dim.util;

    [JavaInterfaces("1;com/minonex/dim/IDimFileTypeAssociationSet;")]
    [JavaFlags(32)]
    [ComVisible(false)]
    public class DimFileTypeAssociationSetImpl : AbstractDimConfigurationSet, IDimFileTypeAssociationSet
    {
        /// <summary>
        /// Must stay equal to the literal returned by getElementName.
        /// </summary>
        public const string ELEMENT_NAME = "fileTypeAssociationSet";
        /// <summary>
        /// The reference ID recorded from parsing or from setAssociatedFile.
        /// getAssociatedFileInternal uses it to find the file object.
        /// </summary>
        private string associatedFileRefId;
        /// <summary>
        /// The resolved file. It is null until a lookup succeeds or setAssociatedFile assigns one.
        /// </summary>
        private IDimFile associatedFile;
        /// <summary>
        /// Holds this set's associations keyed by file extension.
        /// </summary>
        private DimFileTypeAssociationSetImpl.FileTypeAssociationCache associationCache;

        /// <summary>
        /// Used by the parser with an empty identifier, which the base class is expected to fill
        /// while parsing.
        /// </summary>
        [JavaFlags(4)]
        public DimFileTypeAssociationSetImpl(DeveloperInstallationManifestImpl dim
            , AbstractDimObject parent)
            : base("", dim, parent)
        {
            this.associatedFile = null;
            this.associationCache = new FileTypeAssociationCache(this);
        }

        [JavaFlags(4)]
        public DimFileTypeAssociationSetImpl(string uuid, DeveloperInstallationManifestImpl dim
            , AbstractDimObject parent)
            : base(uuid, dim, parent)
        {
            this.associatedFile = null;
            this.associationCache = new FileTypeAssociationCache(this);
        }

        [JavaFlags(4)]
        public override string getElementName()
        {
            return "fileTypeAssociationSet";
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parseAttribute(IDimXmlAttribute attrib)
        {
            // The base class handles the common attributes first, and only associatedFile is
            // handled here.
            base.parseAttribute(attrib);
            string attributeName = attrib.getLocalName();
            if (StringImpl.equals("associatedFile", attributeName))
            {
                string refId = attrib.getValue();
                // A blank reference ID is a parse error that names this element and the attribute.
                if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "parseError.emptyAttribute";
                    string[] args = new string[2];
                    args[0] = this.getElementName();
                    args[1] = "associatedFile";
                    throw new DimParseException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                // The reference is only queued here. The file object is resolved later, through
                // the file cache, by getAssociatedFileInternal.
                this.getFileCache().queueFileReference(refId, this);
                this.associatedFileRefId = refId;
            }
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parseChildNode(IDimXmlNode node)
        {
            // The base class gets first look at every child, and only fileTypeAssociation children
            // are handled here.
            base.parseChildNode(node);
            string childName = node.getLocalName();
            if (childName != null)
            {
                if (StringImpl.equals(childName, "fileTypeAssociation"))
                {
                    // The association is built and fully parsed before it is stored, because the
                    // cache key is its file extension, known only after parse.
                    DimFileTypeAssociationImpl association = new DimFileTypeAssociationImpl(this.getDimImpl(),
                         this);
                    association.parse(node);
                    try
                    {
                        associationCache.store(association);
                        return;
                    }
                    catch (DuplicateKeyException duplicate)
                    {
                        // A second association with the same extension turns into a parse error.
                        throw new DimParseException(duplicate);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public override void delete()
        {
            // Runs base deletion first, then releases this set's reference on its associated file,
            // if there is one.
            base.delete();
            this.removeAssociatedFileInternal();
        }

        public virtual void setAssociatedFile(IDimFile file)
        {
            string refId;
            DimFileCache fileCache;
            IDimFile previousFile;
            try
            {
                if (file == null)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.null";
                    string[] args = new string[1];
                    args[0] = "file";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                else
                {
                    refId = file.getRefId();
                    if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0)
                    {
                        file.setRefId(ReferenceUtil.getReferenceUtil().createReferenceId());
                    }
                    fileCache = this.getFileCache();
                    // Uses the lazy lookup, so a link known only by its parsed ID is also
                    // released.
                    previousFile = this.getAssociatedFileInternal();
                    if (previousFile != null)
                    {
                        fileCache.removeReference(previousFile, this);
                    }
                    fileCache.addReference(file, this);
                    this.associatedFileRefId = refId;
                    this.associatedFile = file;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        public virtual IDimFile getAssociatedFile()
        {
            try
            {
                return this.getAssociatedFileInternal();
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
                return null;
            }
        }

        /// <summary>
        /// Resolves the file once and keeps it. For example, with associatedFileRefId "F1" and
        /// referenced files A (ID "F0") and B (ID "F1"), the loop stops after B and stores it. With
        /// no match, the field stays null and the scan runs again on the next call.
        /// </summary>
        private IDimFile getAssociatedFileInternal()
        {
            IDimFile[] referencedFiles;
            int index;
            if (this.associatedFile == null)
            {
                referencedFiles = this.getFileCache().getReferencedFiles(this);
                index = 0;
                while (this.associatedFile == null && (referencedFiles != null && index < referencedFiles.Length))
                {
                    IDimFile candidate = referencedFiles[index];
                    string refId = candidate.getRefId();
                    if (refId != null && StringImpl.equals(refId, this.associatedFileRefId))
                    {
                        this.associatedFile = candidate;
                    }
                    index++;
                }
            }
            return this.associatedFile;
        }

        public virtual void removeAssociatedFile()
        {
            try
            {
                this.removeAssociatedFileInternal();
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        /// <summary>
        /// Does nothing when no file resolves. Otherwise it releases the cache reference and clears
        /// both the stored file and its ID.
        /// </summary>
        private void removeAssociatedFileInternal()
        {
            IDimFile file = this.getAssociatedFileInternal();
            if (file != null)
            {
                this.getFileCache().removeReference(file, this);
                this.associatedFile = null;
                this.associatedFileRefId = null;
                return;
            }
            else
            {
                return;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimFileTypeAssociation createFileTypeAssociation(string fileExtension
            )
        {
            DimFileTypeAssociationImpl association;
            try
            {
                if (fileExtension == null || StringImpl.length(StringImpl.trim(fileExtension)) ==
                     0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.empty";
                    string[] args = new string[1];
                    args[0] = "fileExtension";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                association = new DimFileTypeAssociationImpl(fileExtension, this.getDimImpl(), this);
                associationCache.store(association);
                return association;
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDuplicateKeyException(error);
                return null;
            }
        }

        /// <summary>
        /// The extension is used as the cache key unchanged, so lookups need the exact same string.
        /// </summary>
        public virtual IDimFileTypeAssociation getFileTypeAssociation(string fileExtension
            )
        {
            try
            {
                if (fileExtension == null || StringImpl.length(StringImpl.trim(fileExtension)) ==
                     0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.empty";
                    string[] args = new string[1];
                    args[0] = "fileExtension";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                return (IDimFileTypeAssociation)associationCache.retrieve(fileExtension);
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteFileTypeAssociation(IDimFileTypeAssociation fileTypeAssociation
            )
        {
            try
            {
                if (fileTypeAssociation != null)
                {
                    ((DimFileTypeAssociationImpl)fileTypeAssociation).validateDeletion();
                    associationCache.remove(fileTypeAssociation);
                    ((DimFileTypeAssociationImpl)fileTypeAssociation).delete();
                }
                else
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDimException(error);
            }
        }

        /// <summary>
        /// Builds a new array sized from the cache and fills it in enumeration order.
        /// </summary>
        public virtual IDimFileTypeAssociation[] getFileTypeAssociations()
        {
            IDimFileTypeAssociation[] associations;
            int index;
            java.util.Enumeration elements;
            try
            {
                associations = new IDimFileTypeAssociation[associationCache.size()];
                index = 0;
                elements = associationCache.elements();
                while (elements.hasMoreElements())
                {
                    associations[index] = (IDimFileTypeAssociation)elements.nextElement();
                    index++;
                }
                return associations;
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
                return null;
            }
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void writeAttributes(IDimXmlTextWriter writer)
        {
            base.writeAttributes(writer);
            IDimFile file = this.getAssociatedFileInternal();
            if (file != null)
            {
                writer.writeRequiredAttributeString("associatedFile", file.getRefId());
            }
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void writeInternal(IDimXmlTextWriter writer)
        {
            base.writeInternal(writer);
            java.util.Enumeration elements = associationCache.elements();
            while (elements.hasMoreElements())
            {
                DimFileTypeAssociationImpl association = (DimFileTypeAssociationImpl)elements.nextElement();
                writer.writeStartElement("fileTypeAssociation");
                association.write(writer);
                writer.writeEndElement();
            }
        }

        /// <summary>
        /// Keys associations by file extension, returned unchanged as the key. setFileExtension on
        /// an association calls changeUniqueIdentifier, so the set can learn of key changes.
        /// </summary>
        [ComVisible(false)]
        [InnerAttribute]
        [JavaFlags(34)]
        private class FileTypeAssociationCache : DimObjectCache
        {
            [JavaFlags(32770)]
            private DimFileTypeAssociationSetImpl outer;

            [JavaFlags(4)]
            public override string generateKey(string identifier)
            {
                return identifier;
            }

            [JavaFlags(4)]
            public override string obtainRawIdentifier(object obj)
            {
                return ((IDimFileTypeAssociation)obj).getFileExtension();
            }

            [JavaFlags(4)]
            public override string getRawIdentifierName()
            {
                return "fileExtension";
            }

            [JavaFlags(2)]
            public FileTypeAssociationCache(DimFileTypeAssociationSetImpl outer)
            {
                this.outer = outer;
            }
        }
    }
}
