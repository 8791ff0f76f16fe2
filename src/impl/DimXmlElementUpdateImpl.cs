/*
 * Models one XML element change in a manifest. It holds an XPath that locates the element,
 * optional text content, two flags for creating the element on install and removing it on
 * uninstall, and the DimXmlAttributeUpdateImpl children kept in a private cache that identifies
 * them by name. parse reads the flags and XPath from attributes, takes content from an
 * elementContent child, and builds each XMLAttribute child by calling
 * DimXmlAttributeUpdateImpl.parse and storing the result. write emits the same parts in a fixed
 * order. Deletion cascades: validateDeletion and delete run the inherited step and then the same
 * call on each child. Public methods catch exceptions and pass them to handlers inherited from
 * AbstractDimObject.
 */
namespace com.minonex.dim.impl {
    using System;
    using System.Runtime.InteropServices;
    using com.ms.vjsharp;
    using com.ms.vjsharp.lang;
    
    
    [com.ms.vjsharp.cor.JavaFlags(32)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DimXmlElementUpdateImpl : com.minonex.dim.impl.AbstractDimObject, com.minonex.dim.IDimXmlElementUpdate {
        
        /// <summary>
        /// Null, set in the static constructor; a null elementContent means write emits no
        /// elementContent child.
        /// </summary>
        private static readonly string DEFAULT_ELEMENT_CONTENT_VALUE;
        
        /// <summary>
        /// Default for createOnInstall; write passes true as the default to the writer as well.
        /// </summary>
        private const bool DEFAULT_CREATE_ON_INSTALL_VALUE = true;
        
        /// <summary>
        /// Default for removeOnUninstall.
        /// </summary>
        private const bool DEFAULT_REMOVE_ON_UNINSTALL_VALUE = true;
        
        /// <summary>
        /// Identifier of this element update; changes go through setXPath, which calls
        /// changeUniqueIdentifier.
        /// </summary>
        private string xPath;
        
        private string elementContent;
        
        private bool createOnInstall;
        
        private bool removeOnUninstall;
        
        /// <summary>
        /// Holds this element's attribute updates. It is created once per instance and given a
        /// back-reference to this object.
        /// </summary>
        private DimXmlElementUpdateImpl.XmlAttributeUpdateCache attribUpdateCache;
        
        /// <summary>
        /// Starts with an empty XPath, which parse and setXPath would reject, so a real XPath must
        /// arrive through one of them.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimXmlElementUpdateImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : 
                this("", dim, parent) {
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public DimXmlElementUpdateImpl(string name, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : 
                base(dim, parent) {
            this.elementContent = com.minonex.dim.impl.DimXmlElementUpdateImpl.DEFAULT_ELEMENT_CONTENT_VALUE;
            this.createOnInstall = true;
            this.removeOnUninstall = true;
            // The cache exists before configureObject runs; configureObject touches only the four
            // scalar fields and never the cache.
            this.attribUpdateCache = new DimXmlElementUpdateImpl.XmlAttributeUpdateCache(this);
            {
                this.configureObject(name, com.minonex.dim.impl.DimXmlElementUpdateImpl.DEFAULT_ELEMENT_CONTENT_VALUE, true, true);
            }
        }
        
        private void configureObject(string xPath, string elementContent, bool createOnInstall, bool removeOnUninstall) {
            this.xPath = xPath;
            this.elementContent = elementContent;
            this.createOnInstall = createOnInstall;
            this.removeOnUninstall = removeOnUninstall;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public override void parse(com.minonex.dim.factory.IDimXmlNode node) {
            // Scalars collect in locals and reach the fields only at the end, starting from the
            // defaults.
            string xPath = ((string)(null));
            string elementContent = com.minonex.dim.impl.DimXmlElementUpdateImpl.DEFAULT_ELEMENT_CONTENT_VALUE;
            bool createOnInstall = true;
            bool removeOnUninstall = true;
            // Recognised attributes are XPath, createOnInstall and removeOnUninstall; others are
            // ignored. Boolean text is converted by DimUtils.convertStringToBoolean.
            java.util.Enumeration attributes = node.attributes();
            for (; attributes.hasMoreElements(); ) {
                com.minonex.dim.factory.IDimXmlAttribute attr = ((com.minonex.dim.factory.IDimXmlAttribute)(attributes.nextElement()));
                string localName = attr.getLocalName();
                if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("XPath")))) {
                    xPath = attr.getValue();
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("createOnInstall")))) {
                    createOnInstall = com.minonex.dim.impl.DimUtils.convertStringToBoolean(attr.getValue());
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(localName, ((string)("removeOnUninstall")))) {
                    removeOnUninstall = com.minonex.dim.impl.DimUtils.convertStringToBoolean(attr.getValue());
                }
            }
            // Unlike the scalar values, each XMLAttribute child is stored in the cache as soon as
            // it is read, before the XPath check below. Child tags other than elementContent and
            // XMLAttribute are ignored.
            java.util.Enumeration children = node.children();
            for (; children.hasMoreElements(); ) {
                com.minonex.dim.factory.IDimXmlNode child = ((com.minonex.dim.factory.IDimXmlNode)(children.nextElement()));
                string childTag = child.getLocalName();
                if (com.ms.vjsharp.lang.StringImpl.equals(childTag, ((object)("elementContent")))) {
                    // If several elementContent children appear, the last one's inner text wins.
                    elementContent = child.getInnerText();
                }
                else if (com.ms.vjsharp.lang.StringImpl.equals(childTag, ((object)("XMLAttribute")))) {
                    {
                        com.minonex.dim.impl.DimXmlAttributeUpdateImpl xmlAttr = new com.minonex.dim.impl.DimXmlAttributeUpdateImpl(this.getDimImpl(), this);
                        // A DimParseException from the child's own parse, such as a missing name,
                        // propagates unchanged.
                        xmlAttr.parse(child);
                        try {
                            // The cache identifies entries by getName(). A DuplicateKeyException
                            // from store is rethrown wrapped in DimParseException, so parse
                            // callers only need to handle the one exception type.
                            this.attribUpdateCache.store(((object)(xmlAttr)));
                        }
                        catch (com.minonex.dim.DuplicateKeyException dke) {
                            throw new com.minonex.dim.factory.DimParseException(dke);
                        }
                    }
                }
            }
            // XPath is required and must contain non-whitespace; for example " " trims to length 0
            // and is reported as a missing XPath attribute.
            if (((xPath ==  null) 
                        || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(xPath)) == 0))) {
                string[] m = new string[2];
                m[0] = node.getLocalName();
                m[1] = "XPath";
                throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", m));
            }
            this.configureObject(xPath, elementContent, createOnInstall, removeOnUninstall);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public override void validateDeletion() {
            // The inherited check runs first, then each child's. The first exception stops the
            // loop, so later children are not checked.
            base.validateDeletion();
            java.util.Enumeration enumeration = this.attribUpdateCache.elements();
            for (; enumeration.hasMoreElements(); ) {
                ((com.minonex.dim.impl.DimXmlAttributeUpdateImpl)(enumeration.nextElement())).validateDeletion();
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public override void delete() {
            // Deletes this object, then each child, and only afterwards empties the cache. The
            // enumeration therefore walks the cache before it is cleared.
            base.delete();
            java.util.Enumeration enumeration = this.attribUpdateCache.elements();
            for (; enumeration.hasMoreElements(); ) {
                ((com.minonex.dim.impl.DimXmlAttributeUpdateImpl)(enumeration.nextElement())).delete();
            }
            this.attribUpdateCache.clear();
        }
        
        public virtual string getXPath() {
            return this.xPath;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setXPath(string xPath) {
            try {
                if (((xPath ==  null) 
                            || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(xPath)) == 0))) {
                    string[] p = new string[1];
                    p[0] = "xPath";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                if (!com.ms.vjsharp.lang.StringImpl.equals(xPath, ((object)(this.xPath)))) {
                    this.changeUniqueIdentifier(xPath, this.xPath, "xPath");
                    this.xPath = xPath;
                }
            }
            catch (System.Exception jexp) {
                this.handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        public virtual string getElementContent() {
            return this.elementContent;
        }
        
        /// <summary>
        /// No validation: null is allowed and makes write omit the elementContent child.
        /// </summary>
        public virtual void setElementContent(string elementContent) {
            this.elementContent = elementContent;
        }
        
        public virtual bool isCreateOnInstall() {
            return this.createOnInstall;
        }
        
        public virtual void setCreateOnInstall(bool createOnInstall) {
            this.createOnInstall = createOnInstall;
        }
        
        public virtual bool isRemoveOnUninstall() {
            return this.removeOnUninstall;
        }
        
        public virtual void setRemoveOnUninstall(bool removeOnUninstall) {
            this.removeOnUninstall = removeOnUninstall;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual com.minonex.dim.IDimXmlAttributeUpdate createXmlAttributeUpdate(string name, string value) {
            try {
                if (((name ==  null) 
                            || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name)) == 0))) {
                    string[] p = new string[1];
                    p[0] = "name";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                if ((value ==  null)) {
                    string[] p = new string[1];
                    p[0] = "value";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", p));
                }
                com.minonex.dim.impl.DimXmlAttributeUpdateImpl attribUpdate = new com.minonex.dim.impl.DimXmlAttributeUpdateImpl(name, value, this.getDimImpl(), this);
                this.attribUpdateCache.store(((object)(attribUpdate)));
                return attribUpdate;
            }
            catch (System.Exception jexp) {
                this.handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
                return null;
            }
        }
        
        /// <summary>
        /// Looks the child up in the cache by name; a blank name is rejected before the lookup.
        /// </summary>
        public virtual com.minonex.dim.IDimXmlAttributeUpdate getXmlAttributeUpdate(string name) {
            try {
                if (((name ==  null) 
                            || (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(name)) == 0))) {
                    string[] p = new string[1];
                    p[0] = "name";
                    throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", p));
                }
                return ((com.minonex.dim.IDimXmlAttributeUpdate)(this.attribUpdateCache.retrieve(name)));
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
                return null;
            }
        }
        
        /// <summary>
        /// Public entry point; every exception from the internal delete is passed to
        /// handleAsDimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteXmlAttributeUpdate(com.minonex.dim.IDimXmlAttributeUpdate attribUpdate) {
            try {
                this.deleteXmlAttributeUpdateInternal(attribUpdate);
            }
            catch (System.Exception jexp) {
                this.handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        private void deleteXmlAttributeUpdateInternal(com.minonex.dim.IDimXmlAttributeUpdate attribUpdate) {
            // A null argument, or an update not held in this cache, is ignored without error.
            // validateDeletion runs before remove, so a refused deletion leaves the entry in the
            // cache; delete runs only after removal.
            if (((attribUpdate != null) 
                        && this.attribUpdateCache.contains(attribUpdate))) {
                ((com.minonex.dim.impl.DimXmlAttributeUpdateImpl)(attribUpdate)).validateDeletion();
                this.attribUpdateCache.remove(attribUpdate);
                ((com.minonex.dim.impl.DimXmlAttributeUpdateImpl)(attribUpdate)).delete();
            }
        }
        
        public virtual com.minonex.dim.IDimXmlAttributeUpdate[] getXmlAttributeUpdates() {
            try {
                return this.getXmlAttributeUpdatesInternal();
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
                return null;
            }
        }
        
        private com.minonex.dim.IDimXmlAttributeUpdate[] getXmlAttributeUpdatesInternal() {
            // Returns a new array sized from the cache and filled in the cache's enumeration
            // order; an empty cache gives a zero-length array.
            com.minonex.dim.IDimXmlAttributeUpdate[] xmlAttributeUpdates = new com.minonex.dim.IDimXmlAttributeUpdate[this.attribUpdateCache.size()];
            int i = 0;
            java.util.Enumeration enumeration = this.attribUpdateCache.elements();
            for (; enumeration.hasMoreElements(); ) {
                xmlAttributeUpdates[i++] = ((com.minonex.dim.IDimXmlAttributeUpdate)(enumeration.nextElement()));
            }
            return xmlAttributeUpdates;
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteAllXmlAttributeUpdates() {
            try {
                // Iterates over the array snapshot rather than the live cache, because each call
                // removes an entry from the cache. The first failure stops the loop, and updates
                // already deleted stay deleted.
                com.minonex.dim.IDimXmlAttributeUpdate[] xmlAttributeUpdates = this.getXmlAttributeUpdatesInternal();
                for (int i = 0; (i < xmlAttributeUpdates.Length); ++i) {
                    this.deleteXmlAttributeUpdateInternal(xmlAttributeUpdates[i]);
                }
            }
            catch (System.Exception jexp) {
                this.handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(jexp));
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(com.minonex.dim.factory.IDimXmlTextWriter writer) {
            // Write order is the XPath, the two flags with default true, one XMLAttribute element
            // per cached child, then elementContent only when it is non-null.
            writer.writeRequiredAttributeString("XPath", this.xPath);
            writer.writeAttributeBoolean("createOnInstall", this.createOnInstall, true);
            writer.writeAttributeBoolean("removeOnUninstall", this.removeOnUninstall, true);
            java.util.Enumeration enumeration = this.attribUpdateCache.elements();
            for (; enumeration.hasMoreElements(); ) {
                com.minonex.dim.impl.DimXmlAttributeUpdateImpl attrUpdate = ((com.minonex.dim.impl.DimXmlAttributeUpdateImpl)(enumeration.nextElement()));
                writer.writeStartElement("XMLAttribute");
                attrUpdate.write(writer);
                writer.writeEndElement();
            }
            if ((this.elementContent !=  null)) {
                writer.writeStartElement("elementContent");
                writer.writeString(this.elementContent);
                writer.writeEndElement();
            }
        }
        
        /// <summary>
        /// Null content is the default, so new objects write no elementContent child.
        /// </summary>
        static DimXmlElementUpdateImpl() {
            com.minonex.dim.impl.DimXmlElementUpdateImpl.DEFAULT_ELEMENT_CONTENT_VALUE = null;
        }
        
        /// <summary>
        /// Cache of attribute updates whose identifier is the update's name.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(34)]
        [com.ms.vjsharp.cor.InnerAttribute]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        private class XmlAttributeUpdateCache : DimObjectCache {
            
            /// <summary>
            /// Reference to the owning element update, set in the constructor.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.ms.vjsharp.cor.JavaFlags(32770)]
            private DimXmlElementUpdateImpl outerInstance;
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override string generateKey(string identifier) {
                // Uses the identifier unchanged as the key.
                return identifier;
            }
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override string obtainRawIdentifier(object obj) {
                // Entries are cast to IDimXmlAttributeUpdate, so only such objects can be stored
                // here.
                return ((com.minonex.dim.IDimXmlAttributeUpdate)(obj)).getName();
            }
            
            [com.ms.vjsharp.cor.JavaFlags(4)]
            public override string getRawIdentifierName() {
                // Label for the identifier attribute; it matches the "name" label setName passes
                // to changeUniqueIdentifier.
                return "name";
            }
            
            [com.ms.vjsharp.cor.JavaFlags(2)]
            public XmlAttributeUpdateCache(DimXmlElementUpdateImpl outer) {
                // Keeps the owning element update for the inner class.
                this.outerInstance = outer;
                if ((outer == null)) {
                    com.ms.vjsharp.lang.ObjectImpl.getClass(((object)(outer)));
                }
            }
        }
    }
}
