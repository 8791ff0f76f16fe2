/*
 * Models one registry data set in a manifest. It reads attributes and a sourceRegFile child from
 * XML, checks after parsing that the source file is present, and writes itself back the same way.
 * The link to an associated file is kept two ways: a reference id string set while parsing or by
 * setAssociatedFile, and an IDimFile object. The IDimFile is looked up lazily among the file
 * cache's references for this object the first time it is needed. Setting or removing the file
 * keeps the cache's references in step with the fields. Most public accessors wrap any exception
 * and pass it to handleAsThrowable, while the private helpers let exceptions propagate.
 */
using java.lang;
namespace com.minonex.dim.impl
{
    using com.minonex.dim.factory;
    using com.minonex.dim.i18n;
    using com.minonex.dim.util;
    using System;
    using System.Runtime.InteropServices;

    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;

    [ComVisible(false), JavaFlags(0x20), JavaInterfaces("1;com/minonex/dim/IDimWindowsRegistryDataSet;")]
    public class DimWindowsRegistryDataSetImpl : AbstractDimConfigurationSet, IDimWindowsRegistryDataSet
    {
        /// <summary>
        /// Holds the same text that getElementName returns as a literal, so the two must be changed
        /// together.
        /// </summary>
        public const string ELEMENT_NAME = "windowsRegistryDataSet";
        private const bool DEFAULT_64BIT_VALUE = false;
        private string sourceRegFile;
        /// <summary>
        /// Reference id of the associated file, taken from the associatedFile attribute or from
        /// setAssociatedFile. getAssociatedFileInternal matches it against the cache whenever
        /// associatedFile is still null.
        /// </summary>
        private string associatedFileRefId;
        /// <summary>
        /// Resolved file object, filled lazily from associatedFileRefId. It is null before
        /// resolution and after removal.
        /// </summary>
        private IDimFile associatedFile;
        /// <summary>
        /// Set only when an x64 attribute is parsed or set64Bit is called; otherwise it keeps the
        /// false assigned in the constructors.
        /// </summary>
        private bool x64;

        /// <summary>
        /// Passes an empty uuid to the base. sourceRegFile stays null until parseChildNode or
        /// setSourceRegFile assigns it, so validateParse rejects the object if neither happens.
        /// </summary>
        [JavaFlags(4)]
        public DimWindowsRegistryDataSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base("", dim, parent)
        {
            this.associatedFile = null;
            this.x64 = false;
        }

        /// <summary>
        /// sourceRegFile is stored without checking here;
        /// DimWindowsRegistryImpl.createWindowsRegistryDataSet rejects a blank value before calling
        /// this.
        /// </summary>
        [JavaFlags(4)]
        public DimWindowsRegistryDataSetImpl(string uuid, string sourceRegFile, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(uuid, dim, parent)
        {
            this.associatedFile = null;
            this.x64 = false;
            this.sourceRegFile = sourceRegFile;
        }

        [JavaFlags(4)]
        public override string getElementName()
        {
            return "windowsRegistryDataSet";
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parseAttribute(IDimXmlAttribute attrib)
        {
            // The base handles its own attributes first; afterwards only associatedFile and x64
            // are acted on, and any other name is ignored here.
            base.parseAttribute(attrib);
            string localName = attrib.getLocalName();
            if (StringImpl.@equals("associatedFile", localName))
            {
                string arg = attrib.getValue();
                // A missing or whitespace-only value such as "  " fails with
                // parseError.emptyAttribute, formatted with the element name and "associatedFile".
                if ((arg == null) || (StringImpl.length(StringImpl.trim(arg)) == 0))
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "parseError.emptyAttribute";
                    int num = 2;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = this.getElementName();
                    args[1] = "associatedFile";
                    throw new DimParseException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                // Only the id is registered with the file cache and remembered. No IDimFile is
                // resolved during parsing; getAssociatedFileInternal matches the id later.
                this.getFileCache().queueFileReference(arg, this);
                this.associatedFileRefId = arg;
            }
            else if (StringImpl.equals(localName, "x64"))
            {
                this.x64 = DimUtils.convertStringToBoolean(attrib.getValue());
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void parseChildNode(IDimXmlNode child)
        {
            base.parseChildNode(child);
            string localName = child.getLocalName();
            if (StringImpl.@equals("sourceRegFile", localName))
            {
                // The inner text is stored untrimmed; validateParse only checks that it is not
                // blank once trimmed.
                this.sourceRegFile = child.getInnerText();
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
        public override void validateParse(IDimXmlNode baseNode)
        {
            base.validateParse(baseNode);
            // Runs after all children are parsed. If no sourceRegFile child supplied non-blank
            // text, parsing fails with parseError.missingChild.
            if ((this.sourceRegFile == null) || (StringImpl.length(StringImpl.trim(this.sourceRegFile)) == 0))
            {
                string bundleName = "com.minonex.dim.i18n.DimResources";
                string key = "parseError.missingChild";
                int num = 2;
                if (num >= 0)
                {
                }
                else
                throw new NegativeArraySizeException();
                string[] args = new string[num];
                args[0] = this.getElementName();
                args[1] = "sourceRegFile";
                throw new DimParseException(LocalizedStringResolver.resolve(bundleName, key, args));
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DimException;"), JavaFlags(4)]
        public override void delete()
        {
            // The file reference is released only after base.delete returns. If the base throws,
            // this object stays registered with the file cache.
            base.delete();
            this.removeAssociatedFileInternal();
        }

        public virtual bool is64Bit()
        {
            return this.x64;
        }

        public virtual void set64Bit(bool is64Bit)
        {
            this.x64 = is64Bit;
        }

        public virtual void setSourceRegFile(string sourceRegFile)
        {
            Throwable throwableX;
            try
            {
                // Blank strings are rejected as well as null, both under the invalidParameter.null
                // key. The IllegalArgumentException is caught below and given to
                // handleAsThrowable, so what the caller sees depends on that method.
                if ((sourceRegFile == null) || (StringImpl.length(StringImpl.trim(sourceRegFile)) == 0))
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.null";
                    int num = 1;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = "sourceRegFile";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                this.sourceRegFile = sourceRegFile;
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                // Converts the caught System.Exception into a Throwable so it can go through
                // handleAsThrowable.
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
            }
        }

        public virtual string getSourceRegFile()
        {
            try
            {
                return this.sourceRegFile;
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                Throwable throwableX;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
                return null;
            }
        }

        public virtual void setAssociatedFile(IDimFile file)
        {
            Throwable throwableX;
            try
            {
                if (file == null)
                {
                    string bundleName = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.null";
                    int num = 1;
                    if (num >= 0)
                    {
                    }
                    else
                    throw new NegativeArraySizeException();
                    string[] args = new string[num];
                    args[0] = "file";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundleName, key, args));
                }
                string refId = file.getRefId();
                if ((refId == null) || (StringImpl.length(StringImpl.trim(refId)) == 0))
                {
                    // Files without a reference id get a fresh one, so they can later be named in
                    // the associatedFile attribute when written.
                    file.setRefId(ReferenceUtil.getReferenceUtil().createReferenceId());
                }
                DimFileCache fileCache = this.getFileCache();
                 IDimFile associatedFileInternal = this.getAssociatedFileInternal();
                // Any current file is resolved and its reference dropped before the new one is
                // added, so the cache no longer records this object against the previous file.
                if (associatedFileInternal != null)
                {
                    fileCache.removeReference(associatedFileInternal, this);
                }
                fileCache.addReference(file, this);
                this.associatedFileRefId = refId;
                this.associatedFile = file;
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
            }
        }

        public virtual IDimFile getAssociatedFile()
        {
            try
            {
                return this.getAssociatedFileInternal();
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                Throwable throwableX;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
                return null;
            }
        }

        /// <summary>
        /// Returns the cached object when set. Otherwise it scans the files the cache records for
        /// this object and takes the first whose refId equals associatedFileRefId. For example,
        /// with referenced files A("f1") and B("f2") and a stored id of "f2", index 0 does not
        /// match, index 1 sets associatedFile to B, and the loop stops. With no match it returns
        /// null and rescans on the next call.
        /// </summary>
        private IDimFile getAssociatedFileInternal()
        {
            if (this.associatedFile == null)
            {
                IDimFile[] referencedFiles = this.getFileCache().getReferencedFiles(this);
                for (int i = 0; (this.associatedFile == null) && ((referencedFiles != null) && (i < referencedFiles.Length)); i++)
                {
                    IDimFile file = referencedFiles[i];
                    string refId = file.getRefId();
                    // A null associatedFileRefId never matches, because Equals on a non-null refId
                    // returns false for null.
                    if ((refId != null) && refId.Equals(this.associatedFileRefId))
                    {
                        this.associatedFile = file;
                    }
                }
            }
            return this.associatedFile;
        }

        public virtual void removeAssociatedFile()
        {
            Throwable throwableX;
            try
            {
                this.removeAssociatedFileInternal();
            }
            catch (System.Exception throwableAsMSVMException)
            {
                Throwable throwable;
                throwableX = throwable = ThrowableWrapper.wrapThrowable(throwableAsMSVMException);
                this.handleAsThrowable(throwableX);
            }
        }

        /// <summary>
        /// Resolves the file first, so a file known only by its id still has its cache reference
        /// removed. associatedFileRefId is not cleared, so a later lookup scans the cache again for
        /// that id.
        /// </summary>
        private void removeAssociatedFileInternal()
        {
             IDimFile associatedFileInternal = this.getAssociatedFileInternal();
            if (associatedFileInternal != null)
            {
                this.getFileCache().removeReference(associatedFileInternal, this);
            }
            this.associatedFile = null;
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void writeAttributes(IDimXmlTextWriter writer)
        {
            base.writeAttributes(writer);
             // The attribute is written only when a file resolves, and it uses that file's current
             // refId rather than the stored id.
             IDimFile associatedFileInternal = this.getAssociatedFileInternal();
            if (associatedFileInternal != null)
            {
                writer.writeRequiredAttributeString("associatedFile", associatedFileInternal.getRefId());
            }
            writer.writeAttributeBoolean("x64", this.x64, false);
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
        public override void writeInternal(IDimXmlTextWriter writer)
        {
            base.writeInternal(writer);
            // The sourceRegFile child follows whatever content the base writes, matching the child
            // that parseChildNode reads back.
            writer.writeStartElement("sourceRegFile");
            writer.writeString(this.sourceRegFile);
            writer.writeEndElement();
        }
    }
}
