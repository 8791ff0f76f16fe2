/*
 * Models one file-type association: a file extension plus an optional MIME type, an optional
 * program identifier and a set of named verbs. The verbs live in a per-instance cache keyed by
 * verb name. parse reads the extension attribute and the child elements from an XML node. It
 * stores verbs in the cache as it meets them, but commits the extension, MIME type and prog ID
 * together only at the end, through configureObject. The public setters and creators check their
 * string arguments, then pass any exception to the inherited handleAs… helpers. write emits the
 * attribute and the MIMEType, progID and verb elements that parse reads, in a fixed order.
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

    [ComVisible(false)]
    [JavaFlags(32)]
    [JavaInterfaces("1;com/minonex/dim/IDimFileTypeAssociation;")]
    public class DimFileTypeAssociationImpl : AbstractDimObject, IDimFileTypeAssociation
    {
        /// <summary>
        /// Shared fallback values: every new association starts with them, and parse keeps them
        /// when no MIMEType or progID child appears.
        /// </summary>
        private static readonly DimMIMETypeImpl DEFAULT_MIME_TYPE_VALUE;
        private static readonly DimProgIdImpl DEFAULT_PROG_ID_VALUE;
        /// <summary>
        /// The unique key of this association within its parent set's cache. It may be empty only
        /// between the parsing constructor and the end of parse.
        /// </summary>
        private string fileExtension;
        private DimMIMETypeImpl mimeType;
        private DimProgIdImpl progId;
        /// <summary>
        /// Holds this association's verbs keyed by verb name. store throws DuplicateKeyException
        /// for a name already present, which parse and createVerbInternal rely on to keep names
        /// unique.
        /// </summary>
        private DimFileTypeAssociationImpl.FileTypeAssociationVerbCache verbCache;

        /// <summary>
        /// Used by the parser: the empty extension is a placeholder until parse supplies the real
        /// one through configureObject.
        /// </summary>
        [JavaFlags(4)]
        public DimFileTypeAssociationImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent
            )
            : this("", dim, parent)
        {
        }

        [JavaFlags(4)]
        public DimFileTypeAssociationImpl(string fileExtension, DeveloperInstallationManifestImpl dim
            , AbstractDimObject parent)
            : base(dim, parent)
        {
            this.mimeType = DEFAULT_MIME_TYPE_VALUE;
            this.progId = DEFAULT_PROG_ID_VALUE;
            // The cache must exist before parse or createVerb run, because both store verbs into
            // it.
            this.verbCache = new FileTypeAssociationVerbCache(this);
            this.configureObject(fileExtension, DEFAULT_MIME_TYPE_VALUE, DEFAULT_PROG_ID_VALUE);
        }

        /// <summary>
        /// Assigns all three fields directly, with no validation and no changeUniqueIdentifier
        /// call. It is therefore used only by the constructor and at the end of parse, where no key
        /// change needs announcing.
        /// </summary>
        private void configureObject(string fileExtension, DimMIMETypeImpl mimeType, DimProgIdImpl progId
            )
        {
            this.fileExtension = fileExtension;
            this.mimeType = mimeType;
            this.progId = progId;
        }

        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(IDimXmlNode node)
        {
            // Starts as null so that a missing attribute can be told apart after the loop.
            string extension = null;
            DimMIMETypeImpl parsedMimeType = DEFAULT_MIME_TYPE_VALUE;
            DimProgIdImpl parsedProgId = DEFAULT_PROG_ID_VALUE;
            java.util.Enumeration attributes = node.attributes();
            while (attributes.hasMoreElements())
            {
                IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();
                string attributeName = attribute.getLocalName();
                // Only fileExtension is recognised, and other attributes are skipped. If it
                // appears twice, the last value wins.
                if (StringImpl.equals(attributeName, "fileExtension"))
                {
                    extension = attribute.getValue();
                    continue;
                }
            }
            // Whitespace counts as missing. For example, "  " trims to length 0, which raises a
            // parse error that names this element and the attribute.
            if (extension == null || StringImpl.length(StringImpl.trim(extension)) == 0)
            {
                string bundle = "com.minonex.dim.i18n.DimResources";
                string key = "parseError.missingAttribute";
                string[] args = new string[2];
                args[0] = node.getLocalName();
                args[1] = "fileExtension";
                throw new DimParseException(LocalizedStringResolver.resolve(bundle, key, args));
            }
            // Children are handled in document order. A second MIMEType or progID child replaces
            // the object built from the first one.
            java.util.Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode child = (IDimXmlNode)children.nextElement();
                string childName = child.getLocalName();
                // Children with no local name are skipped.
                if (childName != null)
                {
                    if (StringImpl.equals(childName, "MIMEType"))
                    {
                        parsedMimeType = new DimMIMETypeImpl(this.getDimImpl(), this);
                        parsedMimeType.parse(child);
                        continue;
                    }
                    if (StringImpl.equals(childName, "progID"))
                    {
                        parsedProgId = new DimProgIdImpl(this.getDimImpl(), this);
                        parsedProgId.parse(child);
                        continue;
                    }
                    if (StringImpl.equals(childName, "verb"))
                    {
                        DimFileTypeAssociationVerbImpl verb = new DimFileTypeAssociationVerbImpl(this
                            .getDimImpl(), this);
                        verb.parse(child);
                        // A repeated verb name becomes a parse error. For example, two verb
                        // children both named "open" fail on the second store. Verbs stored before
                        // that point stay in the cache.
                        try
                        {
                            verbCache.store(verb);
                        }
                        catch (DuplicateKeyException duplicate)
                        {
                            throw new DimParseException(duplicate);
                        }
                        continue;
                    }
                    // Any other element name is ignored.
                    continue;
                }
            }
            // The commit happens only after all children have parsed. If anything above throws,
            // the extension, MIME type and prog ID keep their earlier values.
            this.configureObject(extension, parsedMimeType, parsedProgId);
        }

        public virtual string getFileExtension()
        {
            return this.fileExtension;
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setFileExtension(string fileExtension)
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
                if (!StringImpl.equals(fileExtension, this.fileExtension))
                {
                    this.changeUniqueIdentifier(fileExtension, this.fileExtension, "fileExtension");
                    this.fileExtension = fileExtension;
                }
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDuplicateKeyException(error);
            }
        }

        /// <summary>
        /// Delegates with a null class ID, which the two-argument overload accepts as "no class
        /// ID".
        /// </summary>
        public virtual void setMIMEType(string name)
        {
            try
            {
                this.setMIMEType(name, null);
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        /// <summary>
        /// name must be non-blank. classID may be null but not blank: null passes, while "" or "
        /// " is rejected. The current MIME type is replaced only after both checks and setClassId
        /// succeed.
        /// </summary>
        public virtual void setMIMEType(string name, string classID)
        {
            DimMIMETypeImpl newMimeType;
            try
            {
                if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.null";
                    string[] args = new string[1];
                    args[0] = "name";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                if (classID != null && StringImpl.length(StringImpl.trim(classID)) == 0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.emptyString";
                    string[] args = new string[1];
                    args[0] = "classID";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                newMimeType = new DimMIMETypeImpl(name, this.getDimImpl(), this);
                newMimeType.setClassId(classID);
                this.mimeType = newMimeType;
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        public virtual IDimMIMEType getMIMEType()
        {
            return this.mimeType;
        }

        /// <summary>
        /// With the field null, getMIMEType returns null and write omits the MIMEType element.
        /// </summary>
        public virtual void removeMIMEType()
        {
            this.mimeType = null;
        }

        /// <summary>
        /// Same validation as setMIMEType, through setProgIdInternal, with no COM class.
        /// </summary>
        public virtual void setProgId(string name)
        {
            try
            {
                this.setProgIdInternal(name, null);
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        public virtual void setProgId(string name, string comClass)
        {
            try
            {
                this.setProgIdInternal(name, comClass);
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
            }
        }

        /// <summary>
        /// Shared by both setProgId overloads. It follows the same rules as setMIMEType: a
        /// non-blank name, and a comClass that is null or non-blank. It throws instead of handling
        /// errors, so each caller's catch decides how failures surface.
        /// </summary>
        private void setProgIdInternal(string name, string comClass)
        {
            DimProgIdImpl newProgId;
            if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
            {
                string bundle = "com.minonex.dim.i18n.DimResources";
                string key = "invalidParameter.null";
                string[] args = new string[1];
                args[0] = "name";
                throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
            }
            else if (comClass != null && StringImpl.length(StringImpl.trim(comClass)) == 0)
            {
                string bundle = "com.minonex.dim.i18n.DimResources";
                string key = "invalidParameter.emptyString";
                string[] args = new string[1];
                args[0] = "comClass";
                throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
            }
            else
            {
                newProgId = new DimProgIdImpl(name, this.getDimImpl(), this);
                newProgId.setCOMClass(comClass);
                this.progId = newProgId;
                return;
            }
        }

        public virtual IDimProgId getProgId()
        {
            return this.progId;
        }

        /// <summary>
        /// With the field null, write omits the progID element.
        /// </summary>
        public virtual void removeProgId()
        {
            this.progId = null;
        }

        /// <summary>
        /// If the handler returns instead of throwing, the caller gets null.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimFileTypeAssociationVerb createVerb(string name)
        {
            try
            {
                return this.createVerbInternal(name);
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDuplicateKeyException(error);
                return null;
            }
        }

        /// <summary>
        /// The verb is stored in the cache before the three setters run. If a setter throws, the
        /// verb stays in the cache and the method returns null once the handler returns.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimFileTypeAssociationVerb createVerb(string name, string displayName
            , string commandSequence, string argument)
        {
            try
            {
                DimFileTypeAssociationVerbImpl verb = this.createVerbInternal(name);
                verb.setDisplayName(displayName);
                verb.setCommandSequence(commandSequence);
                verb.setArgument(argument);
                return verb;
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDuplicateKeyException(error);
                return null;
            }
        }

        /// <summary>
        /// Throws IllegalArgumentException for a blank name, and store throws DuplicateKeyException
        /// for a name already used. The public createVerb overloads catch and route both.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        private DimFileTypeAssociationVerbImpl createVerbInternal(string name)
        {
            DimFileTypeAssociationVerbImpl verb;
            if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
            {
                string bundle = "com.minonex.dim.i18n.DimResources";
                string key = "invalidParameter.empty";
                string[] args = new string[1];
                args[0] = "name";
                throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
            }
            else
            {
                verb = new DimFileTypeAssociationVerbImpl(name, this.getDimImpl(), this);
                verbCache.store(verb);
                return verb;
            }
        }

        /// <summary>
        /// The name is used as the cache key unchanged, because generateKey returns its input.
        /// </summary>
        public virtual IDimFileTypeAssociationVerb getVerb(string name)
        {
            try
            {
                if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
                {
                    string bundle = "com.minonex.dim.i18n.DimResources";
                    string key = "invalidParameter.empty";
                    string[] args = new string[1];
                    args[0] = "name";
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve(bundle, key, args));
                }
                else
                {
                    return (IDimFileTypeAssociationVerb)this.verbCache.retrieve(name);
                }
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
                return null;
            }
        }

        /// <summary>
        /// Order matters: validateDeletion may veto the deletion before anything changes, then the
        /// verb leaves the cache, then the verb itself is deleted. A null verb is a no-op.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteVerb(IDimFileTypeAssociationVerb verb)
        {
            try
            {
                if (verb != null)
                {
                    ((DimFileTypeAssociationVerbImpl)verb).validateDeletion();
                    verbCache.remove(verb);
                    ((DimFileTypeAssociationVerbImpl)verb).delete();
                    return;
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
        /// Builds a new array sized from the cache and fills it in enumeration order, so callers
        /// can change the array without touching the cache.
        /// </summary>
        public virtual IDimFileTypeAssociationVerb[] getVerbs()
        {
            IDimFileTypeAssociationVerb[] verbs;
            int index;
            java.util.Enumeration elements;
            try
            {
                verbs = new IDimFileTypeAssociationVerb[verbCache.size()];
                index = 0;
                elements = verbCache.elements();
                while (elements.hasMoreElements())
                {
                    verbs[index] = (IDimFileTypeAssociationVerb)elements.nextElement();
                    index++;
                }
                return verbs;
            }
            catch (System.Exception ex)
            {
                Throwable error = ThrowableWrapper.wrapThrowable(ex);
                this.handleAsThrowable(error);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        [JavaFlags(4)]
        public override void write(IDimXmlTextWriter writer)
        {
            // The attribute is written before any child element starts, since it belongs to the
            // element that is currently open.
            writer.writeRequiredAttributeString("fileExtension", this.fileExtension);
            if (this.mimeType != null)
            {
                writer.writeStartElement("MIMEType");
                this.mimeType.write(writer);
                writer.writeEndElement();
            }
            if (this.progId != null)
            {
                writer.writeStartElement("progID");
                this.progId.write(writer);
                writer.writeEndElement();
            }
            // Verbs are written in the cache's enumeration order, each wrapped in its own verb
            // element.
            java.util.Enumeration elements = verbCache.elements();
            while (elements.hasMoreElements())
            {
                DimFileTypeAssociationVerbImpl verb = (DimFileTypeAssociationVerbImpl)elements.nextElement
                    ();
                writer.writeStartElement("verb");
                verb.write(writer);
                writer.writeEndElement();
            }
        }

        /// <summary>
        /// Keys verbs by their name. The name is returned unchanged as the key, so two names match
        /// only if their strings are equal.
        /// </summary>
        [ComVisible(false)]
        [InnerAttribute]
        [JavaFlags(34)]
        private class FileTypeAssociationVerbCache : DimObjectCache
        {
            [JavaFlags(32770)]
            private DimFileTypeAssociationImpl outer;

            [JavaFlags(4)]
            public override string generateKey(string rawIdentifier)
            {
                return rawIdentifier;
            }

            [JavaFlags(4)]
            public override string obtainRawIdentifier(object obj)
            {
                return ((IDimFileTypeAssociationVerb)obj).getName();
            }

            /// <summary>
            /// Names the identifying property as "name" for the base cache.
            /// </summary>
            [JavaFlags(4)]
            public override string getRawIdentifierName()
            {
                return "name";
            }

            [JavaFlags(2)]
            public FileTypeAssociationVerbCache(DimFileTypeAssociationImpl outer)
            {
                this.outer = outer;
            }
        }
    }
}
