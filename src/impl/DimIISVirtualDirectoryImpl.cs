/*
 * Holds one IIS virtual directory entry of a manifest: its name, target location, six access and
 * logging flags, a set of default document names, and child security and application info objects.
 * An object is built either with explicit values or empty and then filled by parse. parse reads
 * attributes and child elements into locals and commits them through configureObject only after
 * the name and target location pass their checks. write emits the same attribute and element names
 * that parse reads. Setters check their input and route failures into the inherited handleAs
 * methods.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using System.Collections;
using com.minonex.dim;
using com.ms.vjsharp.cor;
using java.util;

namespace com.minonex.dim.impl {
    [JavaInterfaces("1;com/minonex/dim/IDimIISVirtualDirectory;")]
    [ComVisible(false)]
    [JavaFlags(32)]
    public class DimIISVirtualDirectoryImpl : AbstractDimObject, IDimIISVirtualDirectory {
        /// <summary>
        /// Defaults for the six flags. The constructor, parse and write repeat these values as
        /// literals rather than reading these constants.
        /// </summary>
        private const bool DEFAULT_ALLOW_SCRIPT_SOURCE_ACCESS_VALUE = false;
        private const bool DEFAULT_ALLOW_READ_ACCESS_VALUE = true;
        private const bool DEFAULT_ALLOW_WRITE_ACCESS_VALUE = false;
        private const bool DEFAULT_ALLOW_DIRECTORY_BROWSING_VALUE = false;
        private const bool DEFAULT_LOG_VISITS_VALUE = true;
        private const bool DEFAULT_INDEX_THIS_RESOURCE_VALUE = true;
        /// <summary>
        /// Unique identifier of the directory. setName reports changes through
        /// changeUniqueIdentifier, and the owning set's cache uses it unchanged as the lookup key.
        /// </summary>
        private string name;
        private string targetLocation;
        private DimIISSecurityInfoImpl securityInfo;
        private DimIISApplicationInfoImpl applicationInfo;
        private bool allowScriptSourceAccess;
        private bool allowReadAccess;
        private bool allowWriteAccess;
        private bool allowDirectoryBrowsing;
        private bool logVisits;
        private bool indexThisResource;
        /// <summary>
        /// Used as a set of default document names: each key is a name and each value is an empty
        /// string. Keys compare case-sensitively and untrimmed, so "Index.htm" and "index.htm" are
        /// both kept. Enumeration order is that of the Hashtable, not insertion order.
        /// </summary>
        private System.Collections.Hashtable defaultDocuments;
        /// <summary>
        /// Creates a directory with blank name and target location; the owning set uses this form
        /// and then calls parse on it.
        /// </summary>
        [JavaFlags(4)]
        public DimIISVirtualDirectoryImpl (DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
            : this("", "", dim, parent) {
            return;
        }
        /// <summary>
        /// Starts from the default flag values and fresh security and application info objects
        /// whose parent is this directory. name and targetLocation are stored as given, with no
        /// blank check here.
        /// </summary>
        [JavaFlags(4)]
        public DimIISVirtualDirectoryImpl (String name, String targetLocation, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
            : base(dim, parent) {
            this.allowScriptSourceAccess = false;
            this.allowReadAccess = true;
            this.allowWriteAccess = false;
            this.allowDirectoryBrowsing = false;
            this.logVisits = true;
            this.indexThisResource = true;
            this.defaultDocuments = new System.Collections.Hashtable();
            // configureObject assigns the same default flags again, so after both steps the
            // defaults are in place.
            this.configureObject(name, targetLocation, new DimIISSecurityInfoImpl(dim, this), new DimIISApplicationInfoImpl(dim, this), false, true, false, false, true, true);
            return;
        }
        /// <summary>
        /// Assigns all ten values in one step. parse calls it last, so a parse that throws leaves
        /// the name, target, flags and info objects as they were.
        /// </summary>
        private void configureObject(String name, String targetLocation, DimIISSecurityInfoImpl securityInfo, DimIISApplicationInfoImpl applicationInfo, bool allowScriptSourceAccess, bool allowReadAccess, bool allowWriteAccess, bool allowDirectoryBrowsing, bool logVisits, bool indexThisResource) {
            this.name = name;
            this.targetLocation = targetLocation;
            this.securityInfo = securityInfo;
            this.applicationInfo = applicationInfo;
            this.allowScriptSourceAccess = allowScriptSourceAccess;
            this.allowReadAccess = allowReadAccess;
            this.allowWriteAccess = allowWriteAccess;
            this.allowDirectoryBrowsing = allowDirectoryBrowsing;
            this.logVisits = logVisits;
            this.indexThisResource = indexThisResource;
            return;
        }
        /// <summary>
        /// Reads a directory element. Attributes and children may appear in any order, unknown ones
        /// are ignored, and for a repeated attribute or targetLocation child the last value wins.
        /// Flags missing from the element keep their defaults: an element that sets only name and
        /// allowWriteAccess leaves read access, logging and indexing on, and script source access
        /// and directory browsing off.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        [JavaFlags(4)]
        public override void parse(IDimXmlNode node) {
            String nameValue = null;
            String targetLocationValue = null;
            // Fresh info objects receive the parsed children; they replace the current ones only
            // when configureObject runs at the end.
            DimIISSecurityInfoImpl sec = new DimIISSecurityInfoImpl(this.getDimImpl(), this);
            DimIISApplicationInfoImpl app = new DimIISApplicationInfoImpl(this.getDimImpl(), this);
            bool scriptSourceAccess = false;
            bool readAccess = true;
            bool writeAccess = false;
            bool directoryBrowsing = false;
            bool visits = true;
            bool indexResource = true;
            Enumeration e = node.attributes();
            while (e.hasMoreElements()) {
                IDimXmlAttribute attr = (IDimXmlAttribute)e.nextElement();
                String attributeName = attr.getLocalName();
                if (attributeName.Equals("name")) nameValue = attr.getValue();
                else if (attributeName.Equals("allowScriptSourceAccess")) scriptSourceAccess = DimUtils.convertStringToBoolean(attr.getValue());
                else if (attributeName.Equals("allowReadAccess")) readAccess = DimUtils.convertStringToBoolean(attr.getValue());
                else if (attributeName.Equals("allowWriteAccess")) writeAccess = DimUtils.convertStringToBoolean(attr.getValue());
                else if (attributeName.Equals("allowDirectoryBrowsing")) directoryBrowsing = DimUtils.convertStringToBoolean(attr.getValue());
                else if (attributeName.Equals("logVisits")) visits = DimUtils.convertStringToBoolean(attr.getValue());
                else if (attributeName.Equals("indexThisResource")) indexResource = DimUtils.convertStringToBoolean(attr.getValue());
            }
            Enumeration children = node.children();
            while (children.hasMoreElements()) {
                IDimXmlNode child = (IDimXmlNode)children.nextElement();
                String childName = child.getLocalName();
                // Children without a local name are skipped. defaultDocuments entries go straight
                // into this object's table rather than into a local, so they remain even if the
                // checks below throw.
                if (childName != null) if (childName.Equals("targetLocation")) targetLocationValue = child.getInnerText();
                    else if (childName.Equals("applicationInfo")) app.parse(child);
                    else if (childName.Equals("securityInfo")) sec.parse(child);
                    else if (childName.Equals("defaultDocuments")) this.parseDefaultDocuments(child);
            }
            // A missing, empty or whitespace-only name attribute fails the parse; the message
            // names this element and the missing attribute.
            if (nameValue == null || ((String)nameValue.Trim()).Length == 0) throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new String[] {
                node.getLocalName(),
                "name"
            }));
            // The target location must come from a non-blank targetLocation child; no attribute of
            // that name is read.
            if (targetLocationValue == null || ((String)targetLocationValue.Trim()).Length == 0) throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new String[] {
                node.getLocalName(),
                "targetLocation"
            }));
            // Reached only when both checks pass. It commits everything read above and replaces
            // the security and application info created by the constructor.
            this.configureObject(nameValue, targetLocationValue, sec, app, scriptSourceAccess, readAccess, writeAccess, directoryBrowsing, visits, indexResource);
        }
        /// <summary>
        /// Adds the name of every document child of a defaultDocuments element; other children are
        /// ignored.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseDefaultDocuments(IDimXmlNode node) {
            Enumeration e = node.children();
            while (e.hasMoreElements()) {
                IDimXmlNode child = (IDimXmlNode)e.nextElement();
                String s = child.getLocalName();
                if (s != null && s.Equals("document")) 
                    parseDocument(child);
            }
        }
        /// <summary>
        /// Takes the name attribute of one document element. A blank name throws, a document with
        /// no name attribute adds nothing, and a name already present is not added twice.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private void parseDocument(IDimXmlNode node) {
            Enumeration e = node.attributes();
            while (e.hasMoreElements()) {
                IDimXmlAttribute attr = (IDimXmlAttribute)e.nextElement();
                String attributeName = attr.getLocalName();
                if (attributeName != null && attributeName.Equals("name")) {
                    String documentName = attr.getValue();
                    if (documentName == null || ((String)documentName.Trim()).Length == 0)
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
                                                                "parseError.missingAttribute",
                                                                new String[] { attributeName, "name" }));
                    if (!defaultDocuments.ContainsKey(documentName))
                        defaultDocuments.Add(documentName, "");
                }
            }
        }
        public virtual String getName() {
            return this.name;
        }
        /// <summary>
        /// Rejects null or blank names. changeUniqueIdentifier runs before the field changes, so if
        /// it throws the old name stays; setting the same name skips both steps. Any exception in
        /// the block, including the argument check, is wrapped and passed to
        /// handleAsDuplicateKeyException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setName(String name) {
            java.lang.Throwable throwable;
            try {
                if (name == null || ((String)name.Trim()).Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "name"
                }));
                if (!name.Equals(this.name)) {
                    this.changeUniqueIdentifier(name, this.name, "name");
                    this.name = name;
                }
            }
            catch(Exception ex) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
                this.handleAsDuplicateKeyException(throwable);
            }
        }
        public virtual String getTargetLocation() {
            return this.targetLocation;
        }
        /// <summary>
        /// Rejects null or blank values and stores others untrimmed; any exception is wrapped and
        /// passed to handleAsThrowable.
        /// </summary>
        public virtual void setTargetLocation(String targetLocation) {
            java.lang.Throwable throwable;
            try {
                if (targetLocation == null || ((String)targetLocation.Trim()).Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]
                {
                    "targetLocation"
                }));
                this.targetLocation = targetLocation;
            }
            catch (Exception e) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
            }
        }
        /// <summary>
        /// Plain getters and setters for the six flags; none of them checks its input or reports
        /// the change.
        /// </summary>
        public virtual bool isAllowScriptSourceAccess() {
            return this.allowScriptSourceAccess;
        }
        public virtual void setAllowScriptSourceAccess(bool allowScriptSourceAccess) {
            this.allowScriptSourceAccess = allowScriptSourceAccess;
        }
        public virtual bool isAllowReadAccess() {
            return this.allowReadAccess;
        }
        public virtual void setAllowReadAccess(bool allowReadAccess) {
            this.allowReadAccess = allowReadAccess;
        }
        public virtual bool isAllowWriteAccess() {
            return this.allowWriteAccess;
        }
        public virtual void setAllowWriteAccess(bool allowWriteAccess) {
            this.allowWriteAccess = allowWriteAccess;
        }
        public virtual bool isAllowDirectoryBrowsing() {
            return this.allowDirectoryBrowsing;
        }
        public virtual void setAllowDirectoryBrowsing(bool allowDirectoryBrowsing) {
            this.allowDirectoryBrowsing = allowDirectoryBrowsing;
        }
        public virtual bool isLogVisits() {
            return this.logVisits;
        }
        public virtual void setLogVisits(bool logVisits) {
            this.logVisits = logVisits;
        }
        public virtual bool isIndexThisResource() {
            return this.indexThisResource;
        }
        public virtual void setIndexThisResource(bool indexResource) {
            this.indexThisResource = indexResource;
        }
        /// <summary>
        /// Return the info objects held now. parse replaces them, so a reference taken before parse
        /// points at the replaced object.
        /// </summary>
        public virtual IDimIISApplicationInfo getApplicationInfo() {
            return this.applicationInfo;
        }
        public virtual IDimIISSecurityInfo getSecurityInfo() {
            return this.securityInfo;
        }
        /// <summary>
        /// Null and blank names are rejected alike. Other names are stored exactly as given, so "
        /// a.htm" and "a.htm" are separate entries. Adding an existing name does nothing.
        /// </summary>
        public virtual void addDefaultDocument(String name) {
            java.lang.Throwable throwable;
            try {
                if (name == null) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "name"
                }));
                if (name.Trim().Length == 0) throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] {
                    "name"
                }));
                if (!defaultDocuments.ContainsKey(name)) defaultDocuments.Add(name, "");
            }
            catch (Exception e) {
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
            }
        }
        /// <summary>
        /// Null or unknown names are ignored, so removing the same name twice changes nothing the
        /// second time.
        /// </summary>
        public virtual void removeDefaultDocument(String name) {
            try {
                if (name != null && defaultDocuments.ContainsKey(name)) defaultDocuments.Remove(name);
            }
            catch (Exception e) {
                java.lang.Throwable throwable;
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
            }
        }
        /// <summary>
        /// Returns a new array on each call, so changing it leaves the table untouched. If the
        /// handler returns after a failure, the result is null.
        /// </summary>
        public virtual String[] getDefaultDocuments() {
            try {
                return this.getDefaultDocumentsInternal();
            }
            catch (Exception e) {
                java.lang.Throwable throwable;
                throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
                handleAsThrowable(throwable);
                return null;
            }
        }
        /// <summary>
        /// Copies the keys into an array sized to the table's count. For example, with
        /// "default.htm" and "index.htm" stored, it returns a two-element array in the table's
        /// enumeration order.
        /// </summary>
        private String[] getDefaultDocumentsInternal() {
            String[] documents = new String[defaultDocuments.Count];
            int i = 0;
            IEnumerator e = defaultDocuments.Keys.GetEnumerator();
            while (e.MoveNext()) {
                documents[i] = Convert.ToString(e.Current);
                i++;
            }
            return documents;
        }
        /// <summary>
        /// Writes the attributes first, then child elements in the order targetLocation,
        /// applicationInfo, defaultDocuments, securityInfo. The third argument of each
        /// writeAttributeBoolean call is the same default that parse assumes for a missing
        /// attribute.
        /// </summary>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public override void write(IDimXmlTextWriter writer) {
            writer.writeRequiredAttributeString("name", this.name);
            writer.writeAttributeBoolean("allowScriptSourceAccess", this.allowScriptSourceAccess, false);
            writer.writeAttributeBoolean("allowReadAccess", this.allowReadAccess, true);
            writer.writeAttributeBoolean("allowWriteAccess", this.allowWriteAccess, false);
            writer.writeAttributeBoolean("allowDirectoryBrowsing", this.allowDirectoryBrowsing, false);
            writer.writeAttributeBoolean("logVisits", this.logVisits, true);
            writer.writeAttributeBoolean("indexThisResource", this.indexThisResource, true);
            writer.writeStartElement("targetLocation");
            writer.writeString(this.targetLocation);
            writer.writeEndElement();
            writer.writeStartElement("applicationInfo");
            this.applicationInfo.write(writer);
            writer.writeEndElement();
            // The defaultDocuments element is written only when at least one name is stored. With
            // an empty table no element appears, and parse then leaves the table empty.
            if (defaultDocuments.Count != 0) {
                writer.writeStartElement("defaultDocuments");
                String[] documents = getDefaultDocumentsInternal();
                if (documents != null) {
                    for (int i = 0; i < documents.Length; i++) {
                        writer.writeStartElement("document");
                        writer.writeRequiredAttributeString("name", documents[i]);
                        writer.writeEndElement();
                    }
                }
                writer.writeEndElement();
            }
            writer.writeStartElement("securityInfo");
            this.securityInfo.write(writer);
            writer.writeEndElement();
        }
    }
}
