using System.Runtime.InteropServices;

using java.lang;
using java.util;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.minonex.dim;
using com.minonex.dim.factory;

namespace com {
    namespace minonex {
        namespace dim {
            namespace impl {
                /// <summary>
                /// This is the implementation class that functions as the delegate for IDimInfo,
                /// which is the public API for the DIM project/package data.
                /// </summary>
                [ComVisible(false)]
                [JavaFlags(0x20)]
                [JavaInterfaces("1;com/minonex/dim/IDimInfo;")]
                public class DimInfoImpl : AbstractDimObject, IDimInfo {
                    /// <summary>
                    /// These defaults are copied into each new object by the constructor. Parse
                    /// then overwrites only the fields whose elements appear in the XML.
                    /// </summary>
                    private static readonly string DEFAULT_DESCRIPTION_VALUE;
                    private static readonly string DEFAULT_AUTHOR_VALUE;
                    private static readonly string DEFAULT_COMPANY_VALUE;
                    private static readonly string DEFAULT_COMMENTS_VALUE;
                    private string name;
                    private IDimVersion version;
                    private string description;
                    private string author;
                    private string company;
                    private string comments;
                    /// <summary>
                    /// Holds cached IDimMetaInfo objects based on name.
                    /// </summary>
                    private MetaInfoCache metaInfoCache;


                    /// <summary>
                    /// Creates a new DimInfoImpl object.
                    /// </summary>
                    /// <param name="dim"/>
                    [JavaFlags(0x4)]
                    public DimInfoImpl(DeveloperInstallationManifestImpl dim)
                     : this("", dim)
                    {
                    }// DimInfoImpl
                    /// <summary>
                    /// Creates a new DimInfoImpl object.
                    /// </summary>
                    /// <param name="name"/>
                    /// <param name="dim"/>
                    [JavaFlags(0x4)]
                    public DimInfoImpl(string name, DeveloperInstallationManifestImpl dim)
                     : base(dim, null)
                    {
                        // Every optional field starts from its static default. This is why write
                        // can emit author, company, description and comments for a new object even
                        // though nothing set them.
                        description = DEFAULT_DESCRIPTION_VALUE;
                        author = DEFAULT_AUTHOR_VALUE;
                        company = DEFAULT_COMPANY_VALUE;
                        comments = DEFAULT_COMMENTS_VALUE;
                        // The cache is created before configureObject so the object is complete
                        // before anything can reach it.
                        metaInfoCache = new MetaInfoCache(this);
                        // The default version is parented to this object and the same DIM. The
                        // name goes straight into the field here, without the blank check that
                        // setName makes.
                        configureObject(name, new DimVersionImpl(dim, (com.minonex.dim.impl.AbstractDimObject)(this)));
                    }// DimInfoImpl
                    /// <summary>
                    /// Configure the main info block with the name and the version of the info.
                    /// </summary>
                    /// <param name="name"/>
                    /// <param name="version"/>
                    private void configureObject(string name, IDimVersion version) {
                        // This stores values without checking them. The callers are the
                        // constructor and parse, and parse has already checked both values.
                        this.name = name;
                        this.version = version;
                    }// configureObject
                    /// <summary>
                    /// Parses the specified node and its children and configures the object based on
                    /// the DOM tree.
                    /// </summary>
                    /// <param name="node"/>
                    [JavaFlags(0x4)]
                    [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
                    public override void parse(IDimXmlNode node) {
                        // The name and version are read by position, not by search: the first
                        // child must be "name" and the second "version". A block that has them in
                        // any other order fails with a missing-child error, even if both elements
                        // are present.
                        string name = null;
                        IDimVersion version = null;
                        Enumeration childNodes = node.children();
                        // This uses if, not while, so only one child is taken as the name
                        // candidate. If that child is not "name", it is still consumed and never
                        // looked at again.
                        if (childNodes.hasMoreElements()) {
                            IDimXmlNode child = (IDimXmlNode)(childNodes.nextElement());
                            string localName = child.getLocalName();
                            if ((localName).Equals("name")) {
                                name = child.getInnerText();
                            }
                        }
                        // This is the second child, taken as the version candidate. Like the name,
                        // it is consumed even when its local name does not match.
                        if (childNodes.hasMoreElements()) {
                            IDimXmlNode child2 = (IDimXmlNode)(childNodes.nextElement());
                            string localName = child2.getLocalName();
                            if ((localName).Equals("version")) {
                                // The version is parented to this object and its DIM, the same way
                                // the constructor parents the default version.
                                version = new DimVersionImpl(this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this));
                                ((DimVersionImpl)version).parse(child2);
                            }
                        }
                        // A name of only whitespace counts as missing. A name that passes is
                        // stored as read, without trimming.
                        if (name == null || (name.Trim()).Length == 0) {
                            // The message arguments are the parent element's local name and the
                            // missing child's name, for the "parseError.missingChild" resource.
                            string[] arguments = new string[2];
                            arguments[0] = node.getLocalName();
                            arguments[1] = "name";
                            throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", arguments));
                        }

                        // The version is null here only when the second child was not "version".
                        // An invalid version element is reported by DimVersionImpl.parse itself.
                        if (version == null) {
                            string[] arguments = new string[2];
                            arguments[0] = node.getLocalName();
                            arguments[1] = "version";
                            throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", arguments));
                        }

                        // Name and version are set only after both checks pass. A failed parse
                        // therefore leaves the earlier name and version untouched.
                        configureObject(name, version);
                        // The rest of the children may come in any order. Unknown local names are
                        // skipped. If the same element appears more than once, the last one wins,
                        // because each one simply calls the setter again.
                        while (childNodes.hasMoreElements()) {
                            IDimXmlNode child = (IDimXmlNode)(childNodes.nextElement());
                            string localName = child.getLocalName();
                            // A child with no local name, such as a text node, is skipped here.
                            if (localName != null) {
                                if ((localName).Equals("author"))
                                    setAuthor(child.getInnerText());
                                else if ((localName).Equals("company"))
                                    setCompany(child.getInnerText());
                                else if ((localName).Equals("description"))
                                    setDescription(child.getInnerText());
                                else if ((localName).Equals("comments"))
                                    setComments(child.getInnerText());
                                else if ((localName).Equals("metaInfo"))
                                    parseMetaInfo(child);
                            }
                        }//end while
                    }// parse
                    /// <summary>
                    /// Parses an info tag's meta info tag.
                    /// </summary>
                    /// <param name="node"/>
                    [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
                    private void parseMetaInfo(IDimXmlNode node) {
                        // Only "metaTag" children are read. Any other child of the metaInfo
                        // element is ignored.
                        Enumeration childNodes = node.children();
                        while (childNodes.hasMoreElements()) {
                            IDimXmlNode child = (IDimXmlNode)(childNodes.nextElement());
                            string localName = child.getLocalName();
                            if (localName != null && (localName).Equals("metaTag")) {
                                // Each tag is parsed completely before it is stored, so a tag that
                                // fails to parse never reaches the cache.
                                IDimMetaInfo metaInfo = new DimMetaInfoImpl(this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this));
                                ((DimMetaInfoImpl)metaInfo).parse(child);

                                // The cache is keyed by name, so a second metaTag with the same
                                // name makes the whole parse fail. Tags stored before it stay in
                                // the cache.
                                try {
                                    metaInfoCache.store(metaInfo);
                                }
                                catch (DuplicateKeyException k) {
                                    // The DuplicateKeyException is wrapped so that parse only ever
                                    // reports DimParseException.
                                    throw new DimParseException(k);
                                }//catch 
                            }//end if localName
                        }//end while childNodes
                        
                    }// parseMetaInfo
                    /// <summary>
                    /// Sets the name of the info.
                    /// </summary>
                    /// <param name="name"/>
                    public virtual void setName(string name) {
                        // A blank or whitespace-only name is rejected and the field keeps its old
                        // value. The exception is caught below and handed to handleAsThrowable, so
                        // what the caller finally sees depends on that handler.
                        try {
                            if (name == null || name.Trim().Length == 0) {
                                string[] arguments = new string[1];
                                arguments[0] = "name";
                                throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", arguments));
                            }

                            this.name = name;
                        }
                        catch (System.Exception ex) {
                            // Every exception in the block, including the IllegalArgumentException
                            // above, goes through this handler rather than leaving the method
                            // directly.
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                        }
                    }// setName
                    /// <summary>
                    /// Returns the name of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual string getName() {
                        return name;
                    }// getName
                    /// <summary>
                    /// Sets the version of the info.  This method will create a new IDimVersion implementation object with
                    /// the same DIM and parent as this object.
                    /// </summary>
                    /// <param name="major"/>
                    /// <param name="minor"/>
                    public virtual void setVersion(string major, string minor) {
                        try {
                            // Errors from the DimVersionImpl constructor are caught here, so the
                            // current version stays in place when the new parts are invalid.
                            setVersion(new DimVersionImpl(major, minor, this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this)));
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                        }
                    }// setVersion
                    /// <summary>
                    /// Sets the version of the info.  This method will create a new IDimVersion implementation object with
                    /// the same DIM and parent as this object.
                    /// </summary>
                    /// <param name="major"/>
                    /// <param name="minor"/>
                    /// <param name="build"/>
                    public virtual void setVersion(string major, string minor, string build) {
                        try {
                            setVersion(new DimVersionImpl(major, minor, build, this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this)));
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                        }
                    }// setVersion
                    /// <summary>
                    /// Sets the version of the info.  This method will create a new IDimVersion implementation object with
                    /// the same DIM and parent as this object.
                    /// </summary>
                    /// <param name="major"/>
                    /// <param name="minor"/>
                    /// <param name="build"/>
                    /// <param name="revision"/>
                    public virtual void setVersion(string major, string minor, string build, string revision) {
                        try {
                            setVersion(new DimVersionImpl(major, minor, build, revision, this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this)));
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                        }
                    }// setVersion
                    /// <summary>
                    /// Sets the version of the info.
                    /// </summary>
                    /// <param name="version"/>
                    [JavaFlags(0x4)]
                    public virtual void setVersion(IDimVersion version) {
                        try {
                            // A null version is refused, so getVersion and write can rely on a
                            // non-null version after any successful set.
                            if (version == null) {
                                string[] arguments = new string[1];
                                arguments[0] = "version";
                                throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", arguments));
                            }

                            this.version = version;
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                        }
                    }// setVersion
                    /// <summary>
                    /// Returns the version of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual IDimVersion getVersion() {
                        return this.version;
                    }// getVersion
                    /// <summary>
                    /// Sets the description of the info.
                    /// </summary>
                    /// <param name="description"/>
                    public virtual void setDescription(string description) {
                        // Null is accepted for description, author, company and comments. A null
                        // field is left out of the output by write, while an empty string is still
                        // written as an empty element.
                        this.description = description;
                    }// setDescription
                    /// <summary>
                    /// Returns the description of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual string getDescription() {
                        return description;
                    }// getDescription
                    /// <summary>
                    /// Sets the author of the info.
                    /// </summary>
                    /// <param name="author"/>
                    public virtual void setAuthor(string author) {
                        this.author = author;
                    }// setAuthor
                    /// <summary>
                    /// Returns the author of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual string getAuthor() {
                        return author;
                    }// getAuthor
                    /// <summary>
                    /// Sets the company of the info.
                    /// </summary>
                    /// <param name="company"/>
                    public virtual void setCompany(string company) {
                        this.company = company;
                    }// setCompany
                    /// <summary>
                    /// Returns the company of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual string getCompany() {
                        return company;
                    }// getCompany
                    /// <summary>
                    /// Sets the comments for the info.
                    /// </summary>
                    /// <param name="comments"/>
                    public virtual void setComments(string comments) {
                        this.comments = comments;
                    }// setComments
                    /// <summary>
                    /// Returns the comments of the info.
                    /// </summary>
                    /// <returns/>
                    public virtual string getComments() {
                        return comments;
                    }// getComments
                    /// <summary>
                    /// Creates a meta info object with the specified name and value.  This method will create a new
                    /// IDimMetaInfo implementation object with the same DIM and parent as this object.
                    /// </summary>
                    /// <param name="name"/>
                    /// <param name="value"/>
                    /// <returns/>
                    [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
                    public virtual IDimMetaInfo createMetaInfo(string name, string value) {
                        try {
                            // The name checks run before any object is built, so a rejected name
                            // creates nothing and changes nothing in the cache.
                            if (name == null || name.Trim().Length == 0) {
                                string[] arguments = new string[1];
                                arguments[0] = "name";
                                throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", arguments));
                            }

                            // Beyond being non-blank, the name must satisfy
                            // DimUtils.isValidIdExpression. Parse does not run this check on names
                            // it reads from XML.
                            if (!(DimUtils.isValidIdExpression(name))) {
                                string[] arguments = new string[2];
                                arguments[0] = "name";
                                arguments[1] = name;
                                throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", arguments));
                            }

                            DimMetaInfoImpl metaInfo = new DimMetaInfoImpl(name, this.getDimImpl(), (com.minonex.dim.impl.AbstractDimObject)(this));
                            // The value is set before storing. If the store fails, the new object
                            // is simply dropped.
                            metaInfo.setValue(value);
                            // This throws DuplicateKeyException when a meta info with the same
                            // name is already cached.
                            this.metaInfoCache.store(metaInfo);
                            return metaInfo;
                        }
                        catch (System.Exception ex) {
                            // Any failure, whether a bad argument or a duplicate name, is routed
                            // through this handler. The null return is reached only if the handler
                            // returns without throwing.
                            handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(ex));
                            return null;
                        }
                    }// createMetaInfo
        
                    /// <summary>
                    /// Creates a meta info object with the specified name, value, and description.  This method will
                    /// create a new IDimMetaInfo implementation object with the same DIM and parent as this object.
                    /// </summary>
                    /// <param name="name"/>
                    /// <param name="value"/>
                    /// <param name="description"/>
                    /// <returns/>
                    [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
                    public virtual IDimMetaInfo createMetaInfo(string name, string value, string description) {
                        try {
                            // If the two-argument overload fails, its handler runs first, and any
                            // exception it throws is caught and handled a second time here.
                            IDimMetaInfo metaInfo = createMetaInfo(name, value);
                            // The description is set after the object is already in the cache, so
                            // a failure here still leaves the entry stored.
                            metaInfo.setDescription(description);
                            return metaInfo;
                        }
                        catch (System.Exception ex) {
                            handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(ex));
                            return null;
                        }
                    }// createMetaInfo
        
                    /// <summary>
                    /// Returns the meta info object with the specified name from this info object.
                    /// </summary>
                    /// <param name="name"/>
                    /// <returns/>
                    public virtual IDimMetaInfo getMetaInfo(string name) {
                        try {
                            if (name == null || name.Trim().Length == 0) {
                                string[] arguments = new string[1];
                                arguments[0] = "name";
                                throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", arguments));
                            }

                            // The lookup key is the name as given. generateKey applies no trimming
                            // or case change, so the name must match exactly.
                            return (IDimMetaInfo)metaInfoCache.retrieve(name);
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                            return null;
                        }
                    }// getMetaInfo
        
                    /// <summary>
                    /// Deletes the specified meta info object from this info (if it exists).
                    /// </summary>
                    /// <param name="metaInfo"/>
                    [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
                    public virtual void deleteMetaInfo(IDimMetaInfo metaInfo) {
                        try {
                            // A null argument does nothing and raises no error.
                            if (metaInfo != null) {
                                ((DimMetaInfoImpl)metaInfo).validateDeletion();
                                // validateDeletion runs before removal. If it throws, the cache
                                // and the object stay as they were.
                                metaInfoCache.remove(metaInfo);
                                ((DimMetaInfoImpl)metaInfo).delete();
                            }
                        }
                        catch (System.Exception y) {
                            // Every failure leaves the method as a DimException through this
                            // handler.
                            handleAsDimException(ThrowableWrapper.wrapThrowable(y));
                        }

                    }// deleteMetaInfo
        
                    /// <summary>
                    /// Returns an array of objects that implement IDimMetaInfo.
                    /// </summary>
                    /// <returns/>
                    public virtual IDimMetaInfo[] getMetaInfos() {
                        try {
                            // The array is sized from the cache and filled in the cache's
                            // enumeration order. For example, three cached entries give a
                            // three-element array. An empty cache gives an empty array, not null.
                            int count = this.metaInfoCache.size();
                            IDimMetaInfo[] metaInfos = new IDimMetaInfo[count];
                            int i = 0;
                            Enumeration e = this.metaInfoCache.elements();
                            while (e.hasMoreElements()) {
                                metaInfos[i] = (IDimMetaInfo)e.nextElement();
                                i++;
                            }//end while
                            return metaInfos;
                        }
                        catch (System.Exception ex) {
                            handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
                            return null;
                        }
                    }// getMetaInfos
        
        
                    /// <summary>
                    /// Writes out the info into XML that can be parsed back into an equivalent info container.
                    /// </summary>
                    /// <param name="writer"/>
                    [JavaFlags(0x4)]
                    [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
                    public override void write(IDimXmlTextWriter writer) {
                        // The name and version must be written first and in this order, because
                        // parse reads them by position. Moving either one would make the output
                        // unreadable by parse.
                        writer.writeStartElement("name");
                        // An empty name is written as it stands, but parse later rejects it as
                        // missing.
                        writer.writeString(this.getName());
                        writer.writeEndElement();
                        writer.writeStartElement("version");
                        ((DimVersionImpl)(this.getVersion())).write(writer);
                        writer.writeEndElement();
                        // The optional elements are written only when their field is non-null.
                        // Parse accepts them in any order after the version.
                        if (this.author != null) {
                            writer.writeStartElement("author");
                            writer.writeString(this.getAuthor());
                            writer.writeEndElement();
                        }

                        if (this.company != null) {
                            writer.writeStartElement("company");
                            writer.writeString(this.company);
                            writer.writeEndElement();
                        }

                        if (this.description != null) {
                            writer.writeStartElement("description");
                            writer.writeString(this.description);
                            writer.writeEndElement();
                        }

                        if (this.comments != null) {
                            writer.writeStartElement("comments");
                            writer.writeString(this.comments);
                            writer.writeEndElement();
                        }

                        // The metaInfo wrapper is left out when there are no meta tags. Parse
                        // treats a missing wrapper the same as an empty one.
                        if (!this.metaInfoCache.isEmpty()) {
                            writer.writeStartElement("metaInfo");
                            // Each pass opens a metaTag in the body, then the increment step
                            // writes the tag's content and closes it. This keeps every tag
                            // balanced inside the metaInfo element.
                            for (Enumeration e = this.metaInfoCache.elements(); e.hasMoreElements(); ((DimMetaInfoImpl)(e.nextElement())).write(writer), writer.writeEndElement()) {
                                writer.writeStartElement("metaTag");
                            }
                            writer.writeEndElement();
                        }

                    }// write
       
                    /// <summary>
                    /// This class holds cached meta info objects from this info.
                    /// </summary>
                    [ComVisible(false)]
                    [JavaFlags(0x22)]
                    private class MetaInfoCache : DimObjectCache {

                        /// <summary>
                        /// This is the DimInfoImpl this cache belongs to.
                        /// </summary>
                        private DimInfoImpl owner;

                        /// <summary>
                        /// Keys are the meta info names unchanged, so two names that differ only in
                        /// case or spacing are different entries.
                        /// </summary>
                        [JavaFlags(0x4)]
                        public override string generateKey(string rawIdentifier) {
                            return rawIdentifier;
                        }
            
                        /// <summary>
                        /// The identifier is read from the stored object's current name, so the key
                        /// follows getName at the time of storing or removing.
                        /// </summary>
                        [JavaFlags(0x4)]
                        public override string obtainRawIdentifier(object obj) {
                            return ((IDimMetaInfo)obj).getName();
                        }
            
                        /// <summary>
                        /// This returns the label of the identifying property, "name".
                        /// </summary>
                        [JavaFlags(0x4)]
                        public override string getRawIdentifierName() {
                            return "name";
                        }
            
                        [JavaFlags(0x2)]
                        public MetaInfoCache(DimInfoImpl owner) {
                            this.owner = owner;
                        }
                    }// MetaInfoCache      
                }// DimInfoImpl
            }// impl
        }// dim
    }// minonex
}// com


/* ============================================================
 *        Class com.minonex.dim.impl.DimInfoImpl
 * ============================================================
 * 
 * package com.minonex.dim.impl
 * 
 * Class Purpose:
 * This is the implementation class that functions as the delegate
 * for IDimInfo, which is the public API for the DIM project/package
 * data.
 * 
 * Class Information:
 * 
 * This class inherits from 
 * com.minonex.dim.impl.AbstractDimObject.
 * 
 * This class implements 
 * com.minonex.dim.IDimInfo.
 * 
 * Related Classes That Exist In This File:
 * Class DimInfoImpl
 * 
 * 
 * Inner Classes That Exist In This File:
 * MetaInfoCache
 * 
 * 
 * Class Methods And Their Javadoc:
 * 
 * DimInfoImpl(DeveloperInstallationManifestImpl)
 * Creates a new DimInfoImpl object.
 *
 * DimInfoImpl(String,DeveloperInstallationManifestImpl)
 * Creates a new DimInfoImpl object.
 *
 * void configureObject(String,IDimVersion)
 * Configure the main info block with the name and the version of the
 * info.
 *
 * void parse(IDimXmlNode)
 * Parses the specified node and its children and configures the object
 * based on the DOM tree.
 *
 * void parseMetaInfo(IDimXmlNode)
 * Parses an info tag's meta info tag.
 *
 * void setName(String)
 * Sets the name of the info.
 *
 * String getName()
 * Returns the name of the info.
 *
 * void setVersion(String,String)
 * Sets the version of the info.  This method will create a new IDimVersion
 * implementation object with the same DIM and parent as this object.
 *
 * void setVersion(String,String,String)
 * Sets the version of the info.  This method will create a new IDimVersion
 * implementation object with the same DIM and parent as this object.
 *
 * void setVersion(String,String,String,String)
 * Sets the version of the info.  This method will create a new IDimVersion
 * implementation object with the same DIM and parent as this object.
 *
 * void setVersion(IDimVersion)
 * Sets the version of the info.
 *
 * IDimVersion getVersion()
 * Returns the version of the info.
 *
 * void setDescription(String)
 * Sets the description of the info.
 *
 * String getDescription()
 * Returns the description of the info.
 *
 * void setAuthor(String)
 * Sets the author of the info.
 *
 * String getAuthor()
 * Returns the author of the info.
 *
 * void setCompany(String)
 * Sets the company of the info.
 *
 * String getCompany()
 * Returns the company of the info.
 *
 * void setComments(String)
 * Sets the comments for the info.
 *
 * String getComments()
 * Returns the comments of the info.
 *
 * IDimMetaInfo createMetaInfo(String,String)
 * Creates a meta info object with the specified name and value.  This
 * method will create a new IDimMetaInfo implementation object with the
 * same DIM and parent as this object.
 *
 * IDimMetaInfo createMetaInfo(String,String,String)
 * Creates a meta info object with the specified name, value, and description.
 *  This method will create a new IDimMetaInfo implementation object with
 * the same DIM and parent as this object.
 *
 * IDimMetaInfo getMetaInfo(String)
 * Returns the meta info object with the specified name from this info
 * object.
 *
 * void deleteMetaInfo(IDimMetaInfo)
 * Deletes the specified meta info object from this info (if it exists).
 *
 * IDimMetaInfo[] getMetaInfos()
 * Returns an array of objects that implement IDimMetaInfo.
 *
 * void write(IDimXmlTextWriter)
 * Writes out the info into XML that can be parsed back into an equivalent
 * info container.
 *
 * MetaInfoCache.String generateKey(String)
 *
 * MetaInfoCache.String obtainRawIdentifier(Object)
 *
 * MetaInfoCache.String getRawIdentifierName()
 *
 * Inner Class MetaInfoCache
 * This class holds cached meta info objects from this info.
 */
