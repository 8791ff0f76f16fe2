/*
 * Holds one installation manifest in memory: its identity (uuid, schema version, info, file name),
 * keyed collections of condition sets, languages, platforms, build variables, runtime variables
 * and dependencies, and six configurable entity objects. A manifest comes from the public
 * constructor or from parse. parse reads an XML node tree, fills the collections section by
 * section, and only at the end asks the file, condition set, language and platform caches to check
 * the references they queued. write emits the same element names back and leaves out empty
 * sections. The create, get and delete methods, setUuid and resolveRelativePath catch every
 * exception, wrap it as a Throwable and route it to the ErrorManager; they return null if that
 * handler returns. The path helpers turn absolute paths into $(variable)-prefixed or
 * manifest-relative forms and resolve such forms back against the manifest's own file location.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.util;

namespace com.minonex.dim.impl
{
    /// <summary>
    /// <para><@TOPICSPEC keyref="IDimDot" />DeveloperInstallationManifestImpl is the "parent" of all DIM-related
    ///  objects.  It provides access to all the other shared objects, such as
    ///  conditon sets, languages, and platforms, as well as the configurable
    ///  entities.  It also has its own properties, such as file name and schema
    ///  version, which do not apply to any other object.<@TOPICSPEC /></para>
    /// </summary>
    [ComVisible(false)]
    [JavaInterfaces("1;com/minonex/dim/IDeveloperInstallationManifest;")]
    public partial class DeveloperInstallationManifestImpl : IDeveloperInstallationManifest
    {
        /// <summary>
        /// Used by parse, which assigns uuid, schemaVersion and info later; until then those fields
        /// stay null. It builds the three keyed caches for variables and dependencies and the
        /// ErrorManager, then calls initialize for the remaining caches and default entities. Every
        /// helper receives this manifest as its owner.
        /// </summary>
        private DeveloperInstallationManifestImpl()
        {
            info = null;
            fileName = null;
            buildVariables = new BuildVariableCache(this);
            runtimeVariables = new RuntimeVariableCache(this);
            dependencyCache = new DependencyCache(this);
            errorManager = new ErrorManager();
            initialize();
        }

        /// <summary>
        /// <para>Create a DIM object with the specified UUID and name.<@TOPICSPEC /></para>
        /// </summary>
        /// <param name="uuid">The UUID of this product.</param>
        /// <param name="name">The name of this product.</param>
        public DeveloperInstallationManifestImpl(string uuid, string name)
        {
            info = null;
            fileName = null;
            buildVariables = new BuildVariableCache(this);
            runtimeVariables = new RuntimeVariableCache(this);
            dependencyCache = new DependencyCache(this);
            errorManager = new ErrorManager();
            initialize();

            // The uuid is stored and registered as given, without the emptiness and format checks
            // that setUuid and parse apply. The schema version is set to the single value parse
            // accepts, so a manifest built here and written out can be read back by parse.
            this.uuid = uuid;
            schemaVersion = SUPPORTED_DIM_SCHEMA_VERSION;
            try
            {
                // Registering under the type label "uuid" is what lets setUuid later detect a
                // clash with this value; a DuplicateKeyException from this registration is ignored
                // and construction carries on.
                uuidCache.addUuid(uuid, "uuid");
            }
            catch (DuplicateKeyException e)
            {
            }

            // DimInfoImpl is built last, after uuid and schemaVersion are set, and receives the
            // product name together with this manifest.
            info = new DimInfoImpl(name, this);
        }

        /// <summary>
        /// Creates the uuid cache, the file, condition set, language and platform caches, and a
        /// default instance of each of the six configurable entities. Both constructors call it, so
        /// getFileSystem and the other entity getters return a default object even for a document
        /// that has no configurableEntities section; parse only swaps in parsed replacements.
        /// </summary>
        private void initialize()
        {
            uuidCache = new DimUuidCache(this);
            fileSystem = new DimFileSystemImpl(this);
            environment = new DimEnvironmentImpl(this);
            windowsRegistry = new DimWindowsRegistryImpl(this);
            security = new DimSecurityImpl(this);
            dbServers = new DimDatabaseServersImpl(this);
            webServers = new DimWebServersImpl(this);
            fileCache = new DimFileCache(this);
            conditionSetCache = new DimConditionSetCache(this);
            languageCache = new DimLanguageCache(this);
            platformCache = new DimPlatformCache(this);
        }

        /// <summary>
        /// <para>Creates a new DIM object from the DIM document rooted at the given
        ///  node.<@TOPICSPEC /></para>
        /// </summary>
        /// <param name="node">the root node of the XML tree.</param>
        /// <returns>a populated DIM object.</returns>
        /// <exception cref="com.minonex.dim.factory.DimParseException">node is not
        ///  the root node of a valid DIM XML tree.</exception>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        public static DeveloperInstallationManifestImpl parse(IDimXmlNode node)
        {
            string tempUuid = null;
            string tempSchemaVersion = null;
            IDimInfo tempInfo = null;

            // The manifest is created before anything is read, so DimInfoImpl and every section
            // parser below can be given it as owner while its identity fields are still null.
            DeveloperInstallationManifestImpl dim = new DeveloperInstallationManifestImpl();

            // Only the uuid and schemaVersion attributes are read. They are matched by local name,
            // so any namespace prefix is ignored. Other attributes are skipped, and an attribute
            // that appears twice keeps its last value.
            Enumeration it = node.attributes();
            while (it.hasMoreElements())
            {
                IDimXmlAttribute tempAttr = (IDimXmlAttribute)it.nextElement();

                if (StringImpl.equals(tempAttr.getLocalName(), "uuid"))
                {
                    tempUuid = tempAttr.getValue();
                }
                else if (StringImpl.equals(tempAttr.getLocalName(), "schemaVersion"))
                {
                    tempSchemaVersion = tempAttr.getValue();
                }
            }
        
            // The schema version is checked before any child is parsed. A missing or blank value
            // raises a missing-attribute error. Any other value must equal
            // SUPPORTED_DIM_SCHEMA_VERSION exactly as a string; trimming is used only for the
            // blank test, so "1.0" or "1.0.0" with a trailing space is rejected as incompatible.
            if ((tempSchemaVersion == null) || (StringImpl.length(StringImpl.trim(tempSchemaVersion)) == 0))
            {
                throw new DimParseException(
                    LocalizedStringResolver.resolve(
                        "com.minonex.dim.i18n.DimResources", 
                        "parseError.missingAttribute", 
                        new string[] {node.getLocalName(), "schemaVersion"}));
            }
            else if (!StringImpl.equals(tempSchemaVersion, SUPPORTED_DIM_SCHEMA_VERSION))
            {
                throw new DimParseException(
                    LocalizedStringResolver.resolve(
                        "com.minonex.dim.i18n.DimResources", 
                        "incompatibleSchemaVersion", 
                        new string[] {tempSchemaVersion, SUPPORTED_DIM_SCHEMA_VERSION}));
            }

            // Only the first child is examined for DIMInfo. If that child has another name,
            // tempInfo stays null and the missing-DIMInfo check further down fails. In either case
            // this first child is consumed here and is not seen again by the section loop below.
            Enumeration children = node.children();
            IDimXmlNode cNode = null;
            if (children.hasMoreElements())
            {
                cNode = (IDimXmlNode)children.nextElement();

                if (StringImpl.equals(cNode.getLocalName(), "DIMInfo"))
                {
                    tempInfo = new DimInfoImpl(dim);
                    ((DimInfoImpl)tempInfo).parse(cNode);
                }
            }

            // These checks run after DimInfoImpl.parse, so an error raised while parsing DIMInfo
            // surfaces before any uuid problem. The order of reports among these checks is: blank
            // uuid, then malformed uuid, then missing DIMInfo.
            if ((tempUuid == null) || (StringImpl.length(StringImpl.trim(tempUuid)) == 0))
            {
                throw new DimParseException(
                    LocalizedStringResolver.resolve(
                        "com.minonex.dim.i18n.DimResources", 
                        "parseError.missingChild", 
                        new string[] {node.getLocalName(), "uuid"}));
            }
            else if (!DimUtils.isValidUuid(tempUuid))
            {
                throw new DimParseException(
                    LocalizedStringResolver.resolve(
                        "com.minonex.dim.i18n.DimResources", 
                        "invalidUuidType", 
                        new string[] {"uuid", tempUuid}));
            }
            else if (tempInfo == null)
            {
                throw new DimParseException(
                    LocalizedStringResolver.resolve(
                        "com.minonex.dim.i18n.DimResources", 
                        "parseError.missingChild", 
                        new string[] {node.getLocalName(), "DIMInfo"}));
            }

            // Identity is assigned only after every check has passed. The uuid is then registered
            // in the uuid cache under the "uuid" label, and a DuplicateKeyException from that
            // registration is ignored.
            dim.uuid = tempUuid;
            dim.schemaVersion = tempSchemaVersion;
            try
            {
                dim.uuidCache.addUuid(tempUuid, "uuid");
            }
            catch (DuplicateKeyException e)
            {
            }
            dim.info = tempInfo;

            // The remaining children are sections, dispatched by local name in whatever order they
            // appear. Unknown names and children with a null local name are skipped without error.
            // A keyed section that appears twice is parsed twice into the same caches, so an item
            // key repeated across the copies fails as a duplicate.
            while (children.hasMoreElements())
            {
                cNode = (IDimXmlNode)children.nextElement();
                string name = cNode.getLocalName();
                if(name != null)
                {
                    if (StringImpl.equals(name, "configurableEntities"))
                    {
                        parseConfigurableEntities(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "conditionSets"))
                    {
                        parseConditionSets(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "dependencies"))
                    {
                        parseDependencies(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "languages"))
                    {
                        parseLanguages(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "platforms"))
                    {
                        parsePlatforms(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "buildVariables"))
                    {
                        parseBuildVariables(cNode, dim);
                    }
                    else if (StringImpl.equals(name, "runtimeVariables"))
                    {
                        parseRuntimeVariables(cNode, dim);
                    }
                }
            }

            // Reference checks for files, condition sets, languages and platforms run only after
            // the loop, so they see the items of all sections whatever order the sections came in.
            // Build variables, runtime variables and dependencies are stored directly and have no
            // such pass here.
            dim.fileCache.validateQueuedReferences();
            dim.conditionSetCache.validateQueuedReferences();
            dim.languageCache.validateQueuedReferences();
            dim.platformCache.validateQueuedReferences();

            return dim;
        }

        /// <summary>
        /// Every child, whatever its element name, is handed to DimConfigurableEntityFactory. The
        /// result replaces the default entity of the same runtime type that initialize created, and
        /// a later child of the same type replaces an earlier one. A null result, or an object of
        /// any other type, matches no branch and is dropped.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseConfigurableEntities(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                IDimConfigurableEntity entity = DimConfigurableEntityFactory.parseConfigurableEntity(cNode, dim);
                if (entity is DimFileSystemImpl)
                {
                    dim.fileSystem = (DimFileSystemImpl)entity;
                }
                else if (entity is DimEnvironmentImpl)
                {
                    dim.environment = (DimEnvironmentImpl)entity;
                }
                else if (entity is DimWindowsRegistryImpl)
                {
                    dim.windowsRegistry = (DimWindowsRegistryImpl)entity;
                }
                else if (entity is DimSecurityImpl)
                {
                    dim.security = (DimSecurityImpl)entity;
                }
                else if (entity is DimDatabaseServersImpl)
                {
                    dim.dbServers = (DimDatabaseServersImpl)entity;
                }
                else if (entity is DimWebServersImpl)
                {
                    dim.webServers = (DimWebServersImpl)entity;
                }
            }
        }

        /// <summary>
        /// Only children named conditionSet are used. Each set is parsed fully before it is queued,
        /// so a parse error in any one set stops the whole document. A repeated key makes
        /// queueConditionSet throw DuplicateKeyException, which is rethrown wrapped in a
        /// DimParseException, the only exception parse declares.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseConditionSets(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                string name = cNode.getLocalName();
                if ((name != null) && (StringImpl.equals(name, "conditionSet")))
                {
                    IDimConditionSet condSet = new DimConditionSetImpl(dim);
                    ((DimConditionSetImpl)condSet).parse(cNode);
                    try
                    {
                        dim.conditionSetCache.queueConditionSet(condSet);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other section parsers, this one filters no element names. Every child goes to
        /// DimDependencyFactory, which decides what kind of dependency it is, and a null result is
        /// skipped. Dependencies go straight into dependencyCache keyed by id, and an id clash
        /// becomes a DimParseException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseDependencies(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                IDimDependency dependency = DimDependencyFactory.parseDependency(cNode, dim);
                if (dependency != null)
                {
                    try
                    {
                        dim.dependencyCache.store(dependency);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the pattern of parseConditionSets for children named language: each one is
        /// parsed, queued in the language cache, and a duplicate key is turned into a
        /// DimParseException. The queued languages are checked by validateQueuedReferences at the
        /// end of parse.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseLanguages(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                string name = cNode.getLocalName();
                if ((name != null) && (StringImpl.equals(name, "language")))
                {
                    IDimLanguage lang = new DimLanguageImpl(dim);
                    ((DimLanguageImpl)lang).parse(cNode);
                    try
                    {
                        dim.languageCache.queueLanguage(lang);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for children named platform. Platforms are queued in the
        /// platform cache and are checked after every section has been read.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parsePlatforms(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                string name = cNode.getLocalName();
                if ((name != null) && (StringImpl.equals(name, "platform")))
                {
                    IDimPlatform plat = new DimPlatformImpl(dim);
                    ((DimPlatformImpl)plat).parse(cNode);
                    try
                    {
                        dim.platformCache.queuePlatform(plat);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Children named buildVariable are parsed and stored in buildVariables, keyed by name,
        /// with no validation pass afterwards. A second variable with the same name stops the parse
        /// with a DimParseException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseBuildVariables(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                string name = cNode.getLocalName();
                if ((name != null) && (StringImpl.equals(name, "buildVariable")))
                {
                    IDimBuildVariable var = new DimBuildVariableImpl(dim);
                    ((DimBuildVariableImpl)var).parse(cNode);
                    try
                    {
                        dim.buildVariables.store(var);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Children named runtimeVariable are handled exactly as build variables are, but they go
        /// into the separate runtimeVariables cache. A name is therefore unique only within its own
        /// kind of variable.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
        private static void parseRuntimeVariables(IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            Enumeration children = node.children();
            while (children.hasMoreElements())
            {
                IDimXmlNode cNode = (IDimXmlNode)children.nextElement();

                string name = cNode.getLocalName();
                if ((name != null) && (StringImpl.equals(name, "runtimeVariable")))
                {
                    IDimRuntimeVariable var = new DimRuntimeVariableImpl(dim);
                    ((DimRuntimeVariableImpl)var).parse(cNode);
                    try
                    {
                        dim.runtimeVariables.store(var);
                    }
                    catch (DuplicateKeyException e)
                    {
                        throw new DimParseException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Keys dependencies by their getId value. generateKey returns the identifier unchanged,
        /// with no trimming or case folding, and getRawIdentifierName reports "id" as the
        /// identifier's name to DimObjectCache.
        /// </summary>
        [ComVisible(false)]
        private class DependencyCache : DimObjectCache
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            private DeveloperInstallationManifestImpl owner;
            
            [JavaFlags(0x2)]
            public DependencyCache(DeveloperInstallationManifestImpl a)
            {
                this.owner = a;
                if (a == null) ObjectImpl.getClass(a);
            }
            
            public override string generateKey(string rawIdentifier)
            {
                return rawIdentifier;
            }
            
            public override string obtainRawIdentifier(object obj)
            {
                return ((IDimDependency)obj).getId();
            }
            
            public override string getRawIdentifierName()
            {
                return "id";
            }
        }
        
        /// <summary>
        /// Keys build variables by getName, passed through generateKey unchanged.
        /// createBuildVariable, getBuildVariable, deleteBuildVariable and the name probing in
        /// generateRelativePathInternal all rely on this key.
        /// </summary>
        [ComVisible(false)]
        private class BuildVariableCache : DimObjectCache
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            private DeveloperInstallationManifestImpl owner;
            
            [JavaFlags(0x2)]
            public BuildVariableCache(DeveloperInstallationManifestImpl a)
            {
                this.owner = a;
                if (a == null) ObjectImpl.getClass(a);
            }
            
            public override string generateKey(string rawIdentifier)
            {
                return rawIdentifier;
            }
            
            public override string obtainRawIdentifier(object obj)
            {
                return ((IDimBuildVariable)obj).getName();
            }
            
            public override string getRawIdentifierName()
            {
                return "name";
            }
        }
        
        /// <summary>
        /// Keys runtime variables by getName, unchanged, like BuildVariableCache, but it holds a
        /// separate set of entries.
        /// </summary>
        [ComVisible(false)]
        private class RuntimeVariableCache : DimObjectCache
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            private DeveloperInstallationManifestImpl owner;
            
            [JavaFlags(0x2)]
            public RuntimeVariableCache(DeveloperInstallationManifestImpl a)
            {
                this.owner = a;
                if (a == null) ObjectImpl.getClass(a);
            }
            
            public override string generateKey(string rawIdentifier)
            {
                return rawIdentifier;
            }
            
            public override string obtainRawIdentifier(object obj)
            {
                return ((IDimRuntimeVariable)obj).getName();
            }
            
            public override string getRawIdentifierName()
            {
                return "name";
            }
        }

        /// <summary>
        /// Records uuids together with a type label. Both constructors and parse register the
        /// manifest's own uuid here under "uuid", and setUuid consults it to refuse a uuid that is
        /// already registered.
        /// </summary>
        private DimUuidCache uuidCache;
        /// <summary>
        /// The six entity fields get default instances from initialize and may be replaced by
        /// parseConfigurableEntities. write calls shouldWrite on each of them, which requires every
        /// one to be set.
        /// </summary>
        private DimFileSystemImpl fileSystem;
        private DimEnvironmentImpl environment;
        private DimWindowsRegistryImpl windowsRegistry;
        private DimSecurityImpl security;
        private DimDatabaseServersImpl dbServers;
        private DimWebServersImpl webServers;
        /// <summary>
        /// The last three of these caches are filled by queueing during parse, and all four
        /// validate their queued references once at its end. Other classes reach them through the
        /// get...Cache accessors below.
        /// </summary>
        private DimFileCache fileCache;
        private DimConditionSetCache conditionSetCache;
        private DimLanguageCache languageCache;
        private DimPlatformCache platformCache;

        /// <summary>
        /// uuid and schemaVersion stay null on a manifest from the private constructor until parse
        /// assigns them. write emits both as required attributes.
        /// </summary>
        private string uuid;
        private string schemaVersion;
        private IDimInfo info;
        /// <summary>
        /// fileName is never set by parse. When it is set and not blank, its parent directory is
        /// the base for resolveRelativePath and the last fallback of generateRelativePath.
        /// </summary>
        private string fileName;
        private BuildVariableCache buildVariables;
        private RuntimeVariableCache runtimeVariables;
        private DependencyCache dependencyCache;
        /// <summary>
        /// Receives every failure routed through the handleAs methods and supplies the value
        /// returned by getLastError.
        /// </summary>
        private ErrorManager errorManager;

        /// <summary>
        /// parse accepts only this exact string, and the public constructor stamps it on every
        /// manifest it creates.
        /// </summary>
        private const string SUPPORTED_DIM_SCHEMA_VERSION = "1.0.0";
        private const string PATH_END_INDICATOR = "|";

        public virtual IDimInfo getInfo()
        {
            return info;
        }

        /// <summary>
        /// Returns whatever the ErrorManager last recorded through the handleAs methods.
        /// </summary>
        public virtual IDimException getLastError()
        {
            return errorManager.getLastError();
        }

        /// <summary>
        /// The three handleAs methods are the common exit for failures in the public API: each
        /// public method catches any System.Exception, wraps it with ThrowableWrapper and passes it
        /// here. The ErrorManager decides whether the call then throws DuplicateKeyException,
        /// DimException or nothing. When it returns normally, the calling method returns null or
        /// simply ends.
        /// </summary>
        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void handleAsDuplicateKeyException(Throwable th)
        {
            errorManager.handleAsDuplicateKeyException(th);
        }

        [JavaFlags(0x4)]
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void handleAsDimException(Throwable th)
        {
            errorManager.handleAsDimException(th);
        }

        [JavaFlags(0x4)]
        public virtual void handleAsThrowable(Throwable th)
        {
            errorManager.handleAsThrowable(th);
        }

        /// <summary>
        /// Stores the path with no checks. A null or blank value means relative paths are not
        /// joined to any manifest directory.
        /// </summary>
        public virtual void setFileName(string fileName)
        {
            this.fileName = fileName;
        }

        public virtual string getFileName()
        {
            return fileName;
        }

        /// <summary>
        /// Every failure here, including the IllegalArgumentException raised for a blank or
        /// malformed value, goes through handleAsDuplicateKeyException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual void setUuid(string uuid)
        {
            try
            {
                if ((uuid == null) || (StringImpl.length(StringImpl.trim(uuid)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"uuid"}));
                }
                else if (!DimUtils.isValidUuid(uuid))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidUuidType", 
                            new string[] {"uuid", uuid}));
                }

                // Setting the current value again does nothing. Without this test, uuidExists
                // would find the manifest's own registration and refuse it.
                if (!StringImpl.equals(uuid, this.uuid))
                {
                    if (uuidCache.uuidExists(uuid, "uuid"))
                    {
                        throw new DuplicateKeyException(
                            LocalizedStringResolver.resolve(
                                "com.minonex.dim.i18n.DimResources", 
                                "invalidUuidType", 
                                new string[] {"uuid", uuid}));
                    }

                    // The new uuid is added before the old one is removed, so if addUuid throws,
                    // both the old registration and the field keep their previous values.
                    uuidCache.addUuid(uuid, "uuid");
                    uuidCache.removeUuid(this.uuid);
                    this.uuid = uuid;
                }
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
            }
        }

        public virtual string getUuid()
        {
            return uuid;
        }

        /// <summary>
        /// The condition set cache validates the id and rejects duplicates; any failure is reported
        /// through handleAsDuplicateKeyException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimConditionSet createConditionSet(string id, ConditionOperatorType operatorType)
        {
            try
            {
                return conditionSetCache.createConditionSet(id, operatorType);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Delegates to the two-argument overload, then sets the comments on the set it returns.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimConditionSet createConditionSet(
            string id, ConditionOperatorType operatorType, string comments)
        {
            try
            {
                IDimConditionSet condSet = createConditionSet(id, operatorType);
                condSet.setComments(comments);
                return condSet;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Lookup failures are reported through handleAsThrowable rather than as a declared
        /// exception, and null is returned if that handler returns.
        /// </summary>
        public virtual IDimConditionSet getConditionSet(string id)
        {
            try
            {
                return conditionSetCache.getConditionSet(id);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// deleteConditionSet runs only if validateConditionSetDeletion returns without throwing;
        /// an exception from either step is reported through handleAsDimException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteConditionSet(IDimConditionSet conditionSet)
        {
            try
            {
                conditionSetCache.validateConditionSetDeletion(conditionSet);
                conditionSetCache.deleteConditionSet(conditionSet);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        /// <summary>
        /// The array comes straight from the cache. On failure, null rather than an empty array is
        /// returned if the handler returns.
        /// </summary>
        public virtual IDimConditionSet[] getConditionSets()
        {
            try
            {
                return conditionSetCache.getConditionSets();
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The language cache validates the id and rejects duplicates; name, country and variant
        /// are passed through as given.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimLanguage createLanguage(
            string id, string name, string country, string variant)
        {
            try
            {
                return languageCache.createLanguage(id, name, country, variant);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Delegates to the four-argument overload, then sets the comments on the language it
        /// returns.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimLanguage createLanguage(
            string id, string name, string country, string variant, string comments)
        {
            try
            {
                IDimLanguage lang = createLanguage(id, name, country, variant);
                lang.setComments(comments);
                return lang;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Reports a failed lookup through handleAsThrowable and returns null if that handler
        /// returns.
        /// </summary>
        public virtual IDimLanguage getLanguage(string id)
        {
            try
            {
                return languageCache.getLanguage(id);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The language is deleted only after validateLanguageDeletion returns without throwing.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteLanguage(IDimLanguage language)
        {
            try
            {
                languageCache.validateLanguageDeletion(language);
                languageCache.deleteLanguage(language);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        public virtual IDimLanguage[] getLanguages()
        {
            try
            {
                return languageCache.getLanguages();
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// Creation and duplicate detection belong to platformCache. The longer overloads also call
        /// platformCache directly rather than this method, and then apply their extra fields.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimPlatform createPlatform(string id, PlatformOSType osType)
        {
            try
            {
                return platformCache.createPlatform(id, osType);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimPlatform createPlatform(
            string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion)
        {
            // The version setters run on the platform the cache has already created; it is
            // returned only after both setters succeed.
            try
            {
                IDimPlatform plat = platformCache.createPlatform(id, osType);
                plat.setOSMajorVersion(osMajorVersion);
                plat.setOSMinorVersion(osMinorVersion);
                return plat;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimPlatform createPlatform(
            string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType)
        {
            // Adds build number, service pack and architecture to the previous overload's setters,
            // in the same one-by-one way.
            try
            {
                IDimPlatform plat = platformCache.createPlatform(id, osType);
                plat.setOSMajorVersion(osMajorVersion);
                plat.setOSMinorVersion(osMinorVersion);
                plat.setOSBuildNumber(osBuildNumber);
                plat.setOSServicePack(osServicePack);
                plat.setArchitectureType(architectureType);
                return plat;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimPlatform createPlatform(
            string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType, string comments)
        {
            // Repeats the seven-argument setters and then sets comments.
            try
            {
                IDimPlatform plat = platformCache.createPlatform(id, osType);
                plat.setOSMajorVersion(osMajorVersion);
                plat.setOSMinorVersion(osMinorVersion);
                plat.setOSBuildNumber(osBuildNumber);
                plat.setOSServicePack(osServicePack);
                plat.setArchitectureType(architectureType);
                plat.setComments(comments);
                return plat;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimPlatform createPlatform(string id, PlatformOSType osType, string osMajorVersion,
            string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType, string displayName, string comments)
        {
            // The fullest overload: after the OS, architecture and display name setters it sets
            // comments last.
            try
            {
                IDimPlatform plat = platformCache.createPlatform(id, osType);
                plat.setOSMajorVersion(osMajorVersion);
                plat.setOSMinorVersion(osMinorVersion);
                plat.setOSBuildNumber(osBuildNumber);
                plat.setOSServicePack(osServicePack);
                plat.setArchitectureType(architectureType);
                plat.setDisplayName(displayName);
                plat.setComments(comments);
                return plat;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Reports a failed lookup through handleAsThrowable and returns null if that handler
        /// returns.
        /// </summary>
        public virtual IDimPlatform getPlatform(string id)
        {
            try
            {
                return platformCache.getPlatform(id);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The platform is deleted only after validatePlatformDeletion returns without throwing;
        /// failures are reported through handleAsDimException.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deletePlatform(IDimPlatform platform)
        {
            try
            {
                platformCache.validatePlatformDeletion(platform);
                platformCache.deletePlatform(platform);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        public virtual IDimPlatform[] getPlatforms()
        {
            try
            {
                return platformCache.getPlatforms();
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The name must be non-blank and pass DimUtils.isValidIdExpression; the test value is not
        /// checked. The variable is built and given its test value before store, so a duplicate
        /// name throws from store and the new object never enters the cache.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimBuildVariable createBuildVariable(string name, string testValue)
        {
            try
            {
                if ((name == null) || (StringImpl.length(StringImpl.trim(name)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"name"}));
                }
                else if (!DimUtils.isValidIdExpression(name))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidIdExpression", 
                            new string[] {"name", name}));
                }

                DimBuildVariableImpl var = new DimBuildVariableImpl(name, this);
                var.setTestValue(testValue);
                buildVariables.store(var);

                return var;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Delegates to the two-argument overload, then sets the description.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimBuildVariable createBuildVariable(
            string name, string testValue, string description)
        {
            try
            {
                IDimBuildVariable var = createBuildVariable(name, testValue);
                var.setDescription(description);
                return var;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// A blank name is refused through handleAsThrowable. generateRelativePathInternal probes
        /// candidate names through this method and takes a null result to mean the name is free.
        /// </summary>
        public virtual IDimBuildVariable getBuildVariable(string name)
        {
            try
            {
                if ((name == null) || (StringImpl.length(StringImpl.trim(name)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"name"}));
                }

                return (IDimBuildVariable)buildVariables.retrieve(name);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// A null argument is ignored. The argument is cast to DimBuildVariableImpl, so an object
        /// of any other implementation fails the cast and is reported through handleAsDimException.
        /// Validation, removal from the cache and the variable's own delete run in that order, so a
        /// validation failure leaves the variable in place.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteBuildVariable(IDimBuildVariable buildVariable)
        {
            try
            {
                if (buildVariable != null)
                {
                    ((DimBuildVariableImpl)buildVariable).validateDeletion();

                    buildVariables.remove(buildVariable);
                    ((DimBuildVariableImpl)buildVariable).delete();
                }
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        public virtual IDimBuildVariable[] getBuildVariables()
        {
            try
            {
                // The array is sized from size() and filled from elements(), so it follows the
                // cache's enumeration order. An empty cache yields a zero-length array. Ties in
                // generateRelativePathInternal are decided by this order.
                IDimBuildVariable[] arrayOfVars = new IDimBuildVariable[buildVariables.size()];

                int i = 0;
                Enumeration it = buildVariables.elements();
                while (it.hasMoreElements())
                {
                    arrayOfVars[i] = (IDimBuildVariable)it.nextElement();
                    i++;
                }

                return arrayOfVars;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// Applies the same name rules as createBuildVariable. The value is set before store, and a
        /// duplicate name is rejected by the runtime variable cache.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimRuntimeVariable createRuntimeVariable(
            string name, string value)
        {
            try
            {
                if ((name == null) || (StringImpl.length(StringImpl.trim(name)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"name"}));
                }
                else if (!DimUtils.isValidIdExpression(name))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidIdExpression", 
                            new string[] {"name", name}));
                }

                DimRuntimeVariableImpl var = new DimRuntimeVariableImpl(name, this);
                var.setValue(value);
                runtimeVariables.store(var);

                return var;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// Delegates to the two-argument overload, then sets the description.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimRuntimeVariable createRuntimeVariable(
            string name, string value, string description)
        {
            try
            {
                IDimRuntimeVariable var = createRuntimeVariable(name, value);
                var.setDescription(description);
                return var;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        /// <summary>
        /// A blank name is refused through handleAsThrowable before the runtime variable cache is
        /// consulted.
        /// </summary>
        public virtual IDimRuntimeVariable getRuntimeVariable(string name)
        {
            try
            {
                if ((name == null) || (StringImpl.length(StringImpl.trim(name)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"name"}));
                }

                return (IDimRuntimeVariable)runtimeVariables.retrieve(name);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// Has the same null handling, cast and validate, remove, delete order as
        /// deleteBuildVariable, applied to DimRuntimeVariableImpl.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteRuntimeVariable(IDimRuntimeVariable runtimeVariable)
        {
            try
            {
                if (runtimeVariable != null)
                {
                    ((DimRuntimeVariableImpl)runtimeVariable).validateDeletion();

                    runtimeVariables.remove(runtimeVariable);
                    ((DimRuntimeVariableImpl)runtimeVariable).delete();
                }
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        public virtual IDimRuntimeVariable[] getRuntimeVariables()
        {
            try
            {
                // The array is built the same way as in getBuildVariables, from the runtime
                // variable cache.
                IDimRuntimeVariable[] arrayOfVars = new IDimRuntimeVariable[runtimeVariables.size()];

                int i = 0;
                Enumeration it = runtimeVariables.elements();
                while (it.hasMoreElements())
                {
                    arrayOfVars[i] = (IDimRuntimeVariable)it.nextElement();
                    i++;
                }

                return arrayOfVars;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The id comes from ReferenceUtil.createReferenceId and then goes through the same checks
        /// as a caller-supplied id in the two-argument overload.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimDimDependency createDimDependency(string dimUuid)
        {
            try
            {
                return createDimDependency(
                    com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(),
                    dimUuid);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        public virtual IDimDimDependency createDimDependency(
            string id, string dimUuid)
        {
            try
            {
                // The id must be non-blank and a valid id expression, and dimUuid must be
                // non-blank and a valid uuid. dimUuid is neither looked up in the uuid cache nor
                // compared with this manifest's own uuid. dependencyCache.store rejects an id
                // already in use.
                if ((id == null) || (StringImpl.length(StringImpl.trim(id)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"id"}));
                }
                else if (!DimUtils.isValidIdExpression(id))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidIdExpression", 
                            new string[] {"id", id}));
                }

                if ((dimUuid == null) || (StringImpl.length(StringImpl.trim(dimUuid)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"dimUuid"}));
                }
                else if (!DimUtils.isValidUuid(dimUuid))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidUuidType", 
                            new string[] {"dimUuid", dimUuid}));
                }

                DimDimDependencyImpl ddep = new DimDimDependencyImpl(id, dimUuid, this);
                dependencyCache.store(ddep);

                return ddep;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDuplicateKeyException(thr_);
                return null;
            }
        }

        public virtual IDimDependency getDependency(string id)
        {
            try
            {
                // A blank id is refused through handleAsThrowable; otherwise the cache entry is
                // cast to IDimDependency.
                if ((id == null) || (StringImpl.length(StringImpl.trim(id)) == 0))
                {
                    throw new IllegalArgumentException(
                        LocalizedStringResolver.resolve(
                            "com.minonex.dim.i18n.DimResources", 
                            "invalidParameter.empty", 
                            new string[] {"id"}));
                }

                return (IDimDependency)dependencyCache.retrieve(id);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// A null argument is ignored. The cast to AbstractDimObject supplies validateDeletion and
        /// delete, and removal from dependencyCache happens between those two calls.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual void deleteDependency(IDimDependency dependency)
        {
            try
            {
                if (dependency != null)
                {
                    ((AbstractDimObject)dependency).validateDeletion();

                    dependencyCache.remove(dependency);
                    ((AbstractDimObject)dependency).delete();
                }
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
            }
        }

        public virtual IDimDependency[] getDependencies()
        {
            try
            {
                // The array is built the same way as in getBuildVariables, from dependencyCache.
                IDimDependency[] arrayOfDeps = new IDimDependency[dependencyCache.size()];

                int i = 0;
                Enumeration it = dependencyCache.elements();
                while (it.hasMoreElements())
                {
                    arrayOfDeps[i] = (IDimDependency)it.nextElement();
                    i++;
                }

                return arrayOfDeps;
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(thr_);
                return null;
            }
        }

        /// <summary>
        /// The entity getters return the field as it stands: the default from initialize, or the
        /// replacement that parse installed.
        /// </summary>
        public virtual IDimFileSystem getFileSystem()
        {
            return fileSystem;
        }

        public virtual IDimEnvironment getEnvironment()
        {
            return environment;
        }

        public virtual IDimWindowsRegistry getWindowsRegistry()
        {
            return windowsRegistry;
        }

        public virtual IDimSecurity getSecurity()
        {
            return security;
        }

        public virtual IDimDatabaseServers getDatabaseServers()
        {
            return dbServers;
        }

        public virtual IDimWebServers getWebServers()
        {
            return webServers;
        }

        /// <summary>
        /// The cache accessors hand out the live cache objects rather than copies of them.
        /// </summary>
        [JavaFlags(0x4)]
        public virtual DimUuidCache getUuidCache()
        {
            return uuidCache;
        }

        [JavaFlags(0x4)]
        public virtual DimFileCache getFileCache()
        {
            return fileCache;
        }

        [JavaFlags(0x4)]
        public virtual DimConditionSetCache getConditionSetCache()
        {
            return conditionSetCache;
        }

        [JavaFlags(0x4)]
        public virtual DimLanguageCache getLanguageCache()
        {
            return languageCache;
        }

        [JavaFlags(0x4)]
        public virtual DimPlatformCache getPlatformCache()
        {
            return platformCache;
        }

        /// <summary>
        /// Emits the whole manifest under a DIM element in a fixed order: DIMInfo, conditionSets,
        /// languages, platforms, buildVariables, runtimeVariables, dependencies,
        /// configurableEntities. parse needs only DIMInfo to come first. There is no try block
        /// here, so failures propagate to the caller directly instead of going through the
        /// ErrorManager.
        /// </summary>
        [JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
        public virtual void write(IDimXmlTextWriter writer)
        {
            writer.writeStartElement("DIM");
            writer.writeRequiredAttributeString("uuid", uuid);
            writer.writeRequiredAttributeString("schemaVersion", schemaVersion);
            // These two attributes declare the xsi prefix and the document's default namespace.
            writer.writeRequiredAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.writeRequiredAttributeString("xmlns", "http://www.dimvendor.example/collaboration/dim");

            // DIMInfo must be written first, because parse looks for it only in the first child.
            // getInfo is cast to DimInfoImpl to reach its write method.
            writer.writeStartElement("DIMInfo");
            ((DimInfoImpl)getInfo()).write(writer);
            writer.writeEndElement();

            // Empty sections are left out entirely, and parse treats a missing section the same as
            // an empty one.
            if (conditionSetCache.isEmpty() == false)
            {
                writer.writeStartElement("conditionSets");
                IDimConditionSet[] condSets = conditionSetCache.getConditionSets();
                for (int i = 0; i < condSets.Length; i++)
                {
                    writer.writeStartElement("conditionSet");
                    ((DimConditionSetImpl)condSets[i]).write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            if (languageCache.isEmpty() == false)
            {
                writer.writeStartElement("languages");
                IDimLanguage[] langs = languageCache.getLanguages();
                for (int i = 0; i < langs.Length; i++)
                {
                    writer.writeStartElement("language");
                    ((DimLanguageImpl)langs[i]).write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            if (platformCache.isEmpty() == false)
            {
                writer.writeStartElement("platforms");
                IDimPlatform[] plats = platformCache.getPlatforms();
                for (int i = 0; i < plats.Length; i++)
                {
                    writer.writeStartElement("platform");
                    ((DimPlatformImpl)plats[i]).write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            // Build variables, runtime variables and dependencies are read from the nested caches
            // by enumeration, in each cache's own order.
            if (buildVariables.isEmpty() == false)
            {
                writer.writeStartElement("buildVariables");
                Enumeration it = buildVariables.elements();
                while (it.hasMoreElements())
                {
                    writer.writeStartElement("buildVariable");
                    ((DimBuildVariableImpl)it.nextElement()).write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            if (runtimeVariables.isEmpty() == false)
            {
                writer.writeStartElement("runtimeVariables");
                Enumeration it = runtimeVariables.elements();
                while (it.hasMoreElements())
                {
                    writer.writeStartElement("runtimeVariable");
                    ((DimRuntimeVariableImpl)it.nextElement()).write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            if (dependencyCache.isEmpty() == false)
            {
                writer.writeStartElement("dependencies");
                Enumeration it = dependencyCache.elements();
                while (it.hasMoreElements())
                {
                    // Each dependency supplies its own element name, so every kind of dependency
                    // is written under its own name inside the dependencies section.
                    AbstractDimDependency dep = (AbstractDimDependency)it.nextElement();
                    writer.writeStartElement(dep.getElementName());
                    dep.write(writer);
                    writer.writeEndElement();
                }
                writer.writeEndElement();
            }

            // shouldWrite is asked of all six entities first, so the configurableEntities wrapper
            // appears only when at least one of them has content. They are then written in the
            // order file system, registry, environment, security, database servers, web servers;
            // parseConfigurableEntities dispatches by runtime type, so reading them back does not
            // depend on this order.
            bool shouldWriteFileSystem = fileSystem.shouldWrite();
            bool shouldWriteEnvironment = environment.shouldWrite();
            bool shouldWriteWinReg = windowsRegistry.shouldWrite();
            bool shouldWriteSecurity = security.shouldWrite();
            bool shouldWriteDBServers = dbServers.shouldWrite();
            bool shouldWriteWebServers = webServers.shouldWrite();

            if (shouldWriteFileSystem || shouldWriteEnvironment || shouldWriteWinReg ||
                shouldWriteSecurity || shouldWriteDBServers || shouldWriteWebServers)
            {
                writer.writeStartElement("configurableEntities");

                if (shouldWriteFileSystem)
                {
                    writer.writeStartElement(fileSystem.getElementName());
                    fileSystem.write(writer);
                    writer.writeEndElement();
                }

                if (shouldWriteWinReg)
                {
                    writer.writeStartElement(windowsRegistry.getElementName());
                    windowsRegistry.write(writer);
                    writer.writeEndElement();
                }

                if (shouldWriteEnvironment)
                {
                    writer.writeStartElement(environment.getElementName());
                    environment.write(writer);
                    writer.writeEndElement();
                }

                if (shouldWriteSecurity)
                {
                    writer.writeStartElement(security.getElementName());
                    security.write(writer);
                    writer.writeEndElement();
                }

                if (shouldWriteDBServers)
                {
                    writer.writeStartElement(dbServers.getElementName());
                    dbServers.write(writer);
                    writer.writeEndElement();
                }

                if (shouldWriteWebServers)
                {
                    writer.writeStartElement(webServers.getElementName());
                    webServers.write(writer);
                    writer.writeEndElement();
                }

                writer.writeEndElement();
            }

            writer.writeEndElement();
        }

        /// <summary>
        /// Uses case-sensitive path comparison by default.
        /// </summary>
        public virtual string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName)
        {
            return this.generateRelativePathInternal(path, allowVariableCreation, suggestedBaseName, true);
        }

        public virtual string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName, bool enforceCaseSensitivity)
        {
            return this.generateRelativePathInternal(path, allowVariableCreation, suggestedBaseName, enforceCaseSensitivity);
        }

        /**
         * Resolves a relative path to an absolute path. If there are $() constructs, then these will be converted. The
         * string is first resolved in relation to the base DIM file, and finally checked for relativity to the src directory.
         * @param relativePath the relative path.
         * @return An absolute path, with $() constructs resolved.
         * @throws DimException If building variable resolution fails, if the resulting path is not relative
         * to the src directory, or if any path-related information (such as the DIM name?) is not
         * yet set.
         */
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual string resolveRelativePath(string relativePath)
        {
            // Resolves the path without caller-supplied variables; failures are reported through
            // handleAsDimException.
            try
            {
                return resolveRelativePathInternal(relativePath, null, null);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
                return null;
            }
        }

        /**
         * Resolves a relative path to an absolute path. If there are $() constructs, then these will be converted, using
         * the name-value pairs that are given. The string is first resolved in relation to the base DIM file, and finally
         * checked for relativity to the src directory.
         * @param relativePath the relative path.
         * @param variableNames the variable names. Case-sensitive, must be a legal DIM build variable name.
         * @param variableValues the variable values. Corresponds to the variable names. Any nulls are turned into empty strings.
         * @return An absolute path, with $() constructs resolved.
         * @throws DimException If building variable resolution fails, if the resulting path is not relative
         * to the src directory, or if any path-related information (such as the DIM name?) is not
         * yet set.
         */
        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        public virtual string resolveRelativePath(string relativePath, string[] variableNames, string[] variableValues)
        {
            // Passes the name and value arrays on to convertToHashtable, so mismatched arrays
            // quietly mean that no extra variables are supplied.
            try
            {
                return resolveRelativePathInternal(relativePath, variableNames, variableValues);
            }
            catch (System.Exception t)
            {
                Throwable thr_ = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(thr_);
                return null;
            }
        }

        [JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        private string resolveRelativePathInternal(
            string relativePath, 
            string[] variableNames,
            string[] variableValues)
        {
            // variablesHash is null when either array is missing or their lengths differ. It is
            // passed to SourcePathStringResolver as it is, together with this manifest.
            Hashtable variablesHash = this.convertToHashtable(variableNames, variableValues);
            string filePath = relativePath;
            // A null path is returned as null without the resolver ever being called.
            if (relativePath != null)
            {
                string baseFilePath = null;
                
                // resolve the string in relation to the DIM.
                SourcePathStringResolver pathResolver = new SourcePathStringResolver(this, variablesHash);
                filePath = pathResolver.resolveString(relativePath);

                // If this is a relative target file path, resolve it relative to its containing file.
                if (!DimFileUtils.isAbsolute(filePath) && this.fileName != null &&
                    StringImpl.length(StringImpl.trim(this.fileName))>0)
                {
                    baseFilePath = DimFileUtils.getParent(this.fileName);
                }
                
                // Only a result that is still relative is joined to the manifest's directory. An
                // absolute result, or any result when fileName is unset or blank, is only
                // canonized. For example, with fileName C:/proj/app.dim, the result lib/x.dll is
                // joined with the parent DimFileUtils.getParent gives before canonizePath runs.
                if (baseFilePath != null && StringImpl.length(baseFilePath)>0)
                    filePath = DimFileUtils.createFileName(baseFilePath, filePath);
                filePath = DimFileUtils.canonizePath(filePath);
            }
            return filePath;
        }

        /**
         * Converts the given arrays of string into a java.util.Hashtable which maps Strings to Strings. In this table,
         * the keys (from the first array) are mapped to the corresponding indexed items in the second string. If there
         * are problems with the provided arrays (e.g. they're not the same length), then the conversion is aborted and
         * "null" is returned instead.
         * @param keys The array of keys to map to items in the values array.
         * @param values The array of values to map to the keys in the key array.
         * @return A Hashtable which contains the key-value mappings, or "null" if the keys and values couldn't be matched up.
         */
        private Hashtable convertToHashtable(string[] keys, string[] values)
        {
            Hashtable resultTable = null;
            if (keys != null && values != null && keys.Length == values.Length)
            {
                resultTable = new Hashtable();
                for (int ctr = 0; ctr < keys.Length; ctr++)
                {
                    string thisKey = keys[ctr];
                    string thisValue = values[ctr];
                    // Entries whose key is null or blank, or whose value is null, are skipped
                    // rather than stored. A repeated key keeps its last value, since Hashtable.put
                    // replaces the earlier one. For keys {A, "", B} and values {1, 2, null}, the
                    // table holds only A=1.
                    if (thisKey != null && StringImpl.length(StringImpl.trim(thisKey)) > 0 && thisValue != null)
                    {
                        resultTable.put(thisKey, thisValue);
                    }
                }
            }
            return resultTable;
        }

        /**
         * Determines the relative path of the first path using the second path as a base. Using the second path as a starting
         * point, this method determines whether the first path is equal to some subpath of the second path or of one of its
         * parent directories. If this is true, then a relative path to the first path is built: a "/.." sequence is added for
         * each parent directory that had to be climbed, so that the relative path starts out at the given base path.
         * If the provided file path doesn't exist within the base path or any of its parents, then it isn't changed.
         * If the base path is null, then this has no effect.
         * @param path The relative path to determine. If this isn't within the provided base path, then it is returned
         * unchanged.
         * @param basePath The base path used for relativity reference. If this is null, then the path is returned unchanged.
         * @param buildVariableName The name of the build variable the relative path starts with. If this is null, the
         * relative path starts with ".". Null is a legal value.
         * @param enforceCaseSensitivity If this is true, path comparisons are case sensitive. If false, then case insensitive
         * comparisons are used.
         * @returns The relative path, or the given path unchanged if it is null or empty, or if it is neither equal to
         * nor a subpath of the base path or one of its parents.
         */
        private string determineRelativePath(string path, string basePath, string buildVariableName, bool enforceCaseSensitivity)
        {
            // Resolution algorithm: assume that the first path is a subpath of the second.
            // If true, then resolve the path against the second path. Otherwise, redo this on a parent
            // directory of the second path, adding the appropriate number of "/.." sequences as this is done.

            string relativePath = path;
            if (relativePath != null && StringImpl.length(StringImpl.trim(relativePath)) > 0 &&
                basePath != null && StringImpl.length(StringImpl.trim(basePath)) > 0)
            {
                bool foundRelativePath = false;
                int dirCount = 0;
                // Both paths are normalized with '/' and lose any trailing separator, so the tail
                // appended below is either empty or starts at a separator.
                string normalizedPath = DimFileUtils.removeTerminalSeparator(DimFileUtils.normalizeFileName(path, '/'));
                string normalizedBasePath = DimFileUtils.removeTerminalSeparator(DimFileUtils.normalizeFileName(basePath, '/'));
                int pathLength = StringImpl.length(normalizedPath);

                // Each pass tests the current base. On a miss, dirCount grows and the base becomes
                // its parent, until getParent returns null. If no ancestor matches, the original
                // path object is returned rather than the normalized copy, and
                // generateRelativePathInternal relies on this when it compares by reference.
                while (normalizedBasePath != null && !foundRelativePath)
                {
                    int thisBasePathLength = StringImpl.length(normalizedBasePath);
                    // Case folding affects only this prefix test; the tail appended later keeps
                    // the path's own case.
                    if ((enforceCaseSensitivity && StringImpl.startsWith(normalizedPath, normalizedBasePath)) ||
                        (!enforceCaseSensitivity && StringImpl.startsWith(StringImpl.toLowerCase(normalizedPath), StringImpl.toLowerCase(normalizedBasePath))))
                    {
                        // The prefix must end at a separator or at the end of the path, so base
                        // C:/proj matches C:/proj/a but not C:/projX/a. Trace: path
                        // C:/proj/src/a.cs, base C:/proj/lib, variable ROOT. The first pass
                        // misses, dirCount becomes 1 and, if getParent gives C:/proj, the
                        // character after those 7 is '/'. The result is $(ROOT)/.. plus /src/a.cs,
                        // that is $(ROOT)/../src/a.cs.
                        if((pathLength == thisBasePathLength) || this.isPathSeparator(StringImpl.charAt(normalizedPath, thisBasePathLength))) //The second clause handles the "boundary condition".
                        {
                            // An exact match leaves an empty tail, so the result is just . or
                            // $(name) followed by one /.. for each level climbed.
                            relativePath = (buildVariableName == null) ? "." : ("$(" + buildVariableName + ")");
                            for (int ctr = 0; ctr < dirCount; ctr++)
                            {
                                relativePath = relativePath + "/..";
                            }
                            relativePath = relativePath + StringImpl.substring(normalizedPath, StringImpl.length(normalizedBasePath));
                            foundRelativePath = true;
                                
                            // continue re-tests the loop condition, which now ends the loop
                            // because foundRelativePath is set.
                            continue;
                        }
                    }
                    ++dirCount;
                    normalizedBasePath = DimFileUtils.getParent(normalizedBasePath);
                    if(normalizedBasePath!=null)
                        normalizedBasePath = DimFileUtils.removeTerminalSeparator(DimFileUtils.normalizeFileName(normalizedBasePath, '/'));
                }

            }
            return relativePath;
        }

        /**
         * Makes a path relative to a build variable. A path that is empty or starts with a build variable already is
         * returned unchanged. Of the build variables whose test value the path lies under, or under one of whose
         * parents it lies, the one needing the fewest "/.." steps is taken. With none, a new variable named after
         * suggestedBaseName (with a number added while the name is taken) is created when allowed, its test value the
         * path's directory. Otherwise the path is made relative to the manifest's own directory, as
         * resolveRelativePath reads a relative path.
         */
        private string generateRelativePathInternal(string path, bool allowVariableCreation, string suggestedBaseName, bool enforceCaseSensitivity)
        {
            // A path that already starts with $( counts as already relative and is returned as it
            // is, like a null or blank one.
            if (path == null || StringImpl.length(StringImpl.trim(path)) == 0 || this.startsWithBuildVariable(path))
                return path;

            string bestPath = null;
            int bestClimbs = int.MaxValue;
            IDimBuildVariable[] variables = this.getBuildVariables();
            for (int i = 0; i < variables.Length; i++)
            {
                string candidate = this.determineRelativePath(path, variables[i].getTestValue(), variables[i].getName(), enforceCaseSensitivity);
                // determineRelativePath returns the very same string object when nothing matched,
                // and it does so too for a variable whose test value is null or blank. The
                // reference comparison therefore separates a miss from a real match.
                if ((object)candidate != (object)path && this.startsWithBuildVariable(candidate))
                {
                    // Climbs are counted by removing every /.. and dividing the lost length by 3.
                    // $(ROOT)/../../src/a.cs is 6 characters longer than $(ROOT)/src/a.cs, which
                    // gives 2. Because the comparison is strict, the variable enumerated first by
                    // getBuildVariables wins among equal counts.
                    int climbs = (StringImpl.length(candidate) - StringImpl.length(candidate.Replace("/..", ""))) / 3;
                    if (climbs < bestClimbs)
                    {
                        bestPath = candidate;
                        bestClimbs = climbs;
                    }
                }
            }
            if (bestPath != null)
                return bestPath;

            // Creating a variable needs a parent directory for the path. Without one, or when
            // creation is not allowed, control falls through to the manifest-relative form.
            string directory = DimFileUtils.getParent(path);
            if (allowVariableCreation && directory != null)
            {
                string name = suggestedBaseName;
                // Numeric suffixes start at 2, so with SRC and SRC2 taken the loop settles on
                // SRC3. The new variable's test value is the path's directory, so D:/work/a.cs
                // becomes $(SRC3)/a.cs.
                for (int n = 2; this.getBuildVariable(name) != null; n++)
                    name = suggestedBaseName + n;
                this.createBuildVariable(name, directory);
                return this.determineRelativePath(path, directory, name, enforceCaseSensitivity);
            }

            // This is the last resort: a path relative to the manifest's directory with a leading
            // dot, for example ./res/i.png for C:/proj/res/i.png when fileName is C:/proj/app.dim.
            // Without a fileName, the path is returned unchanged.
            if (this.fileName != null && StringImpl.length(StringImpl.trim(this.fileName)) > 0)
                return this.determineRelativePath(path, DimFileUtils.getParent(this.fileName), null, enforceCaseSensitivity);
            return path;
        }

        /// <summary>
        /// Accepts both slash and backslash for the boundary test in determineRelativePath.
        /// </summary>
        private bool isPathSeparator(char testChar)
        {
            if (testChar == '/' || testChar == '\\')
            {
                return true;
            }
            return false;
        }

        private bool startsWithBuildVariable(string path)
        {
            // Requires the $( prefix and a first closing parenthesis after at least one name
            // character. $(A)/x qualifies, its ) being at index 3, while $()x does not, its )
            // being at index 2.
            return StringImpl.startsWith(path, "$(") && StringImpl.indexOf(path, ")") > 2;
        }

        /// <summary>
        /// Calls ObjectImpl.clone(this) and discards its result. The object returned is the shallow
        /// copy from the base MemberwiseClone, which shares every cache, entity and the error
        /// manager with this manifest.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// The text comes from ObjectImpl.jloToString and not from any manifest field such as uuid
        /// or info.
        /// </summary>
        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
