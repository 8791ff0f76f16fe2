/*
 * Defines a fixed vocabulary of string-backed constants and a family of COM-visible interfaces
 * that together describe an installation manifest object model. Each constant class passes a
 * DimSchemaConst value to the XmlLinkedStringConstant base and hides its constructor, so its
 * public static fields are the only instances callers can pass. IDeveloperInstallationManifest
 * sits at the top. It creates, looks up, deletes and lists keyed child objects, and it hands out
 * area objects such as the environment and database servers, which create configuration sets of
 * their own. Members that can fail carry attributes naming the exception they may raise: mostly
 * DuplicateKeyException where an id, name or uuid is assigned, and DimException for deletions and
 * path resolution.
 */
namespace com.minonex.dim
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// AutoDispatch gives COM clients a dispatch-only class interface, so they reach these
    /// constants by late binding through IDispatch rather than through a fixed vtable layout.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class WindowsLSAPrivilegeType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        /// <summary>
        /// The twenty-eight fields are built once, in declaration order, when the type initializes,
        /// each passing its own DimSchemaConst string to the base constructor; the first four carry
        /// LOGON_RIGHT names and the rest PRIVILEGE names, and all share the one class.
        /// </summary>
        public static readonly WindowsLSAPrivilegeType INTERACTIVE_LOGON_RIGHT = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INTERACTIVE_LOGON_RIGHT);
        public static readonly WindowsLSAPrivilegeType NETWORK_LOGON_RIGHT = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_NETWORK_LOGON_RIGHT);
        public static readonly WindowsLSAPrivilegeType BATCH_LOGON_RIGHT = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_BATCH_LOGON_RIGHT);
        public static readonly WindowsLSAPrivilegeType SERVICE_LOGON_RIGHT = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SERVICE_LOGON_RIGHT);
        public static readonly WindowsLSAPrivilegeType CREATE_TOKEN_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_TOKEN_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType ASSIGN_PRIMARY_TOKEN_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_ASSIGN_PRIMARY_TOKEN_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType LOCK_MEMORY_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_LOCK_MEMORY_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType INCREASE_QUOTA_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INCREASE_QUOTA_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType UNSOLICITED_INPUT_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_UNSOLICITED_INPUT_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType MACHINE_ACCOUNT_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_MACHINE_ACCOUNT_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType TCB_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_TCB_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType SECURITY_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SECURITY_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType TAKE_OWNERSHIP_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_TAKE_OWNERSHIP_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType LOAD_DRIVER_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_LOAD_DRIVER_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType SYSTEM_PROFILE_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEM_PROFILE_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType SYSTEMTIME_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEMTIME_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType PROFILE_SINGLE_PROCESS_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_PROFILE_SINGLE_PROCESS_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType INCREASE_BASE_PRIORITY_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INCREASE_BASE_PRIORITY_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType CREATE_PAGEFILE_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_PAGEFILE_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType CREATE_PERMANENT_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_PERMANENT_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType BACKUP_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_BACKUP_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType RESTORE_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_RESTORE_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType SHUTDOWN_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SHUTDOWN_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType DEBUG_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_DEBUG_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType AUDIT_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_AUDIT_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType SYSTEM_ENVIRONMENT_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEM_ENVIRONMENT_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType CHANGE_NOTIFY_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CHANGE_NOTIFY_PRIVILEGE);
        public static readonly WindowsLSAPrivilegeType REMOTE_SHUTDOWN_PRIVILEGE = new WindowsLSAPrivilegeType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_TYPE_REMOTE_SHUTDOWN_PRIVILEGE);

        /// <summary>
        /// Private, so no code outside this class can create further instances; adding a privilege
        /// type means adding a static field here together with a matching DimSchemaConst entry.
        /// </summary>
        private WindowsLSAPrivilegeType(string type) : base(type) {
        }
    }

    /// <summary>
    /// A two-valued constant type following the same pattern as the privilege types: static fields,
    /// a private constructor and a schema string handed to the base class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class WindowsLSAPrivilegeUpdateOperationType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        /// <summary>
        /// The schema constant names repeat UPDATE_UPDATE; they are used as they stand, and
        /// renaming a field here does not touch the DimSchemaConst name it reads.
        /// </summary>
        public static readonly WindowsLSAPrivilegeUpdateOperationType ADD_PRIVILEGES = new WindowsLSAPrivilegeUpdateOperationType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_UPDATE_OPERATION_ADD_PRIVILEGES);
        public static readonly WindowsLSAPrivilegeUpdateOperationType REMOVE_PRIVILEGES = new WindowsLSAPrivilegeUpdateOperationType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_UPDATE_OPERATION_REMOVE_PRIVILEGES);

        /// <summary>
        /// Private for the same reason as the other constant classes, keeping ADD_PRIVILEGES and
        /// REMOVE_PRIVILEGES the only values.
        /// </summary>
        private WindowsLSAPrivilegeUpdateOperationType(string type) : base(type) {
        }
    }

    /// <summary>
    /// Three error-control values; each field name repeats the suffix of the DimSchemaConst entry
    /// it wraps, which keeps the C# name and the schema value easy to match.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class WindowsServiceErrorControlType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        public static readonly WindowsServiceErrorControlType LOG_ERROR_AND_RESTART = new WindowsServiceErrorControlType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_AND_RESTART);
        public static readonly WindowsServiceErrorControlType LOG_ERROR_DISPLAY_MESSAGE_CONTINUE = new WindowsServiceErrorControlType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_DISPLAY_MESSAGE_CONTINUE);
        public static readonly WindowsServiceErrorControlType LOG_ERROR_AND_CONTINUE = new WindowsServiceErrorControlType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_AND_CONTINUE);

        /// <summary>
        /// Only the three fields above can call this, so a method typed to take
        /// WindowsServiceErrorControlType can receive nothing else except null.
        /// </summary>
        private WindowsServiceErrorControlType(string type) : base(type) {
        }
    }

    /// <summary>
    /// Five start-type values drawn from the DIM_WINDOWS_SERVICE_START_TYPE group of schema
    /// constants.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class WindowsServiceStartType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        public static readonly WindowsServiceStartType AUTOMATIC = new WindowsServiceStartType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_START_TYPE_AUTOMATIC);
        public static readonly WindowsServiceStartType ON_DEMAND = new WindowsServiceStartType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_START_TYPE_ON_DEMAND);
        public static readonly WindowsServiceStartType BY_OS_LOADER = new WindowsServiceStartType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_START_TYPE_BY_OS_LOADER);
        public static readonly WindowsServiceStartType SYSTEM = new WindowsServiceStartType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_START_TYPE_SYSTEM);
        public static readonly WindowsServiceStartType DISABLED = new WindowsServiceStartType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_START_TYPE_DISABLED);

        /// <summary>
        /// Private constructor; null is still a possible argument wherever this type is taken, so
        /// callers should not assume one of the five values is always present.
        /// </summary>
        private WindowsServiceStartType(string type) : base(type) {
        }
    }

    /// <summary>
    /// Two service-type values, OWN_PROCESS and SHARE_PROCESS, built the same way as the other
    /// constant classes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class WindowsServiceType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        public static readonly WindowsServiceType OWN_PROCESS = new WindowsServiceType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_SERVICE_TYPE_OWN_PROCESS);
        public static readonly WindowsServiceType SHARE_PROCESS = new WindowsServiceType(com.minonex.dim.impl.DimSchemaConst.DIM_WINDOWS_SERVICE_SERVICE_TYPE_SHARE_PROCESS);

        private WindowsServiceType(string type) : base(type) {
        }
    }

    /// <summary>
    /// Three operation values for an XML attribute update, read from the
    /// DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION group of schema constants.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class XmlAttributeUpdateOperationType : com.minonex.dim.util.XmlLinkedStringConstant
    {
        public static readonly XmlAttributeUpdateOperationType CREATE = new XmlAttributeUpdateOperationType(com.minonex.dim.impl.DimSchemaConst.DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_CREATE);
        public static readonly XmlAttributeUpdateOperationType REMOVE = new XmlAttributeUpdateOperationType(com.minonex.dim.impl.DimSchemaConst.DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_REMOVE);
        public static readonly XmlAttributeUpdateOperationType APPEND = new XmlAttributeUpdateOperationType(com.minonex.dim.impl.DimSchemaConst.DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_APPEND);

        /// <summary>
        /// Private, so CREATE, REMOVE and APPEND are the only instances.
        /// </summary>
        private XmlAttributeUpdateOperationType(string type) : base(type) {
        }
    }

    /// <summary>
    /// Root of the object model. Each child collection uses one pattern: a create method, a get by
    /// key that returns a single object, a delete that takes the object rather than its key, and a
    /// get-all that returns an array. A caller therefore looks an object up before deleting it.
    /// InterfaceIsIUnknown exposes the interface to COM as vtable-only, so member order fixes the
    /// slots COM clients call.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDeveloperInstallationManifest
    {
        string getFileName();
        /// <summary>
        /// The attribute string holds a count followed by semicolon-terminated exception class
        /// paths. Here the single entry is DuplicateKeyException, which callers assigning a uuid
        /// should be ready to handle.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);
        string getUuid();
        IDimInfo getInfo();
        /// <summary>
        /// Both overloads differ only in the trailing comments argument, and both declare
        /// DuplicateKeyException, so the id given must not clash with an existing condition set.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimConditionSet createConditionSet(string id, ConditionOperatorType operatorType);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimConditionSet createConditionSet(string id, ConditionOperatorType operatorType, string comments);
        /// <summary>
        /// Lookup is by the same id string passed to createConditionSet; deleteConditionSet below
        /// needs the object this returns.
        /// </summary>
        IDimConditionSet getConditionSet(string id);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteConditionSet(IDimConditionSet conditionSet);
        IDimConditionSet[] getConditionSets();
        /// <summary>
        /// Creation returns the specialised IDimDimDependency, while getDependency and
        /// getDependencies return the base IDimDependency. Code that looks a dependency up must
        /// cast it before reaching getDimUuid or the minimum-version members.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimDimDependency createDimDependency(string dimUuid);
        /// <summary>
        /// Same as the one-argument overload, except that the caller supplies the dependency id
        /// explicitly alongside the uuid.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimDimDependency createDimDependency(string id, string dimUuid);
        IDimDependency getDependency(string id);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteDependency(IDimDependency dependency);
        IDimDependency[] getDependencies();
        /// <summary>
        /// A language is described by a name, country and variant triple under a caller-chosen id;
        /// the five-argument overload adds only a comments string.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimLanguage createLanguage(string id, string name, string country, string variant);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimLanguage createLanguage(string id, string name, string country, string variant, string comments);
        IDimLanguage getLanguage(string id);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteLanguage(IDimLanguage language);
        IDimLanguage[] getLanguages();
        /// <summary>
        /// Five overloads each extend the previous argument list. The chain goes: OS type; then
        /// major and minor version; then build number, service pack and architecture; then
        /// comments. The last overload inserts displayName before comments, so in a call with eight
        /// arguments the eighth string is comments, while with nine it is displayName and comments
        /// moves to ninth.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimPlatform createPlatform(string id, PlatformOSType osType);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimPlatform createPlatform(string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimPlatform createPlatform(string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimPlatform createPlatform(string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType, string comments);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimPlatform createPlatform(string id, PlatformOSType osType, string osMajorVersion, string osMinorVersion, string osBuildNumber, string osServicePack, PlatformArchitectureType architectureType, string displayName, string comments);
        /// <summary>
        /// Looks a platform up by the id given at creation; the returned object is also what
        /// configuration sets accept in addSupportedPlatform.
        /// </summary>
        IDimPlatform getPlatform(string id);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deletePlatform(IDimPlatform platform);
        IDimPlatform[] getPlatforms();
        /// <summary>
        /// Build variables are keyed by name rather than by id and carry a test value. The overload
        /// with a description only adds that text, and both overloads reject a name already in use
        /// through DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimBuildVariable createBuildVariable(string name, string testValue);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimBuildVariable createBuildVariable(string name, string testValue, string description);
        IDimBuildVariable getBuildVariable(string name);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteBuildVariable(IDimBuildVariable buildVariable);
        IDimBuildVariable[] getBuildVariables();
        /// <summary>
        /// Runtime variables follow the build-variable pattern, name as key, but hold a value
        /// rather than a test value.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimRuntimeVariable createRuntimeVariable(string name, string value);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimRuntimeVariable createRuntimeVariable(string name, string value, string description);
        IDimRuntimeVariable getRuntimeVariable(string name);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteRuntimeVariable(IDimRuntimeVariable runtimeVariable);
        IDimRuntimeVariable[] getRuntimeVariables();
        /// <summary>
        /// These accessors take no arguments and return one object per area. Configuration sets for
        /// files, registry, environment, security, databases and web servers are created through
        /// the areas rather than on the manifest.
        /// </summary>
        IDimFileSystem getFileSystem();
        IDimWindowsRegistry getWindowsRegistry();
        IDimEnvironment getEnvironment();
        IDimSecurity getSecurity();
        IDimDatabaseServers getDatabaseServers();
        IDimWebServers getWebServers();
        /// <summary>
        /// Converts a path into a relative form. allowVariableCreation and suggestedBaseName are
        /// passed in for the case where a new variable may be created to stand for part of the
        /// path.
        /// </summary>
        string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName);
        /// <summary>
        /// The reverse of generateRelativePath, declared to throw DimException when the relative
        /// path cannot be resolved.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        string resolveRelativePath(string relativePath);
        /// <summary>
        /// Takes variable names and values as two separate arrays rather than as pairs, so a caller
        /// building them must keep each name and its value at the same index.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        string resolveRelativePath(string relativePath, string[] variableNames, string[] variableValues);
        /// <summary>
        /// Returns an error object rather than throwing one. generateRelativePath, for example,
        /// declares no exception, unlike resolveRelativePath.
        /// </summary>
        IDimException getLastError();
        /// <summary>
        /// Declared last although it overloads generateRelativePath. Because COM vtable slots
        /// follow declaration order on an IUnknown interface, moving this member would break
        /// existing COM callers.
        /// </summary>
        string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName, bool enforceCaseSensitivity);
    }

    /// <summary>
    /// An add action keeps an ordered list of text items. They can be appended, inserted at an
    /// index, or removed by value, by index or all at once, and getTextItems returns them as an
    /// array.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateAction;")]
    public interface IDimASCIIAddTextAction : IDimASCIIFileUpdateAction
    {
        ASCIIAddTextOperationType getOperationType();
        void setOperationType(ASCIIAddTextOperationType type);
        ASCIIUpdatePositionType getPositionType();
        void setPositionType(ASCIIUpdatePositionType type);
        void addTextItem(string textItem);
        /// <summary>
        /// index counts from zero within the current list; for example, with items a and b,
        /// inserting c at 1 would give a, c, b if the list follows the usual zero-based convention
        /// the index methods imply.
        /// </summary>
        void insertTextItemAt(string textItem, int index);
        void removeTextItem(string textItem);
        void removeTextItemAt(int index);
        void removeAllTextItems();
        string[] getTextItems();
    }

    /// <summary>
    /// A delete action holds a single text item, set at creation through createDeleteTextAction and
    /// changeable with setTextItem, plus its own delete-specific operation type.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateAction;")]
    [com.ms.vjsharp.cor.JavaInterface]
    public interface IDimASCIIDeleteTextAction : IDimASCIIFileUpdateAction
    {
        string getTextItem();
        void setTextItem(string textItem);
        ASCIIDeleteTextOperationType getOperationType();
        void setOperationType(ASCIIDeleteTextOperationType type);
    }

    /// <summary>
    /// Holds the ordered actions applied to one file. Only the delete and replace creators take the
    /// text they act on; search and add actions start empty and are filled through their own
    /// setters. moveBefore and moveLast are the only reordering members. To put an action first, a
    /// caller passes getActions()[0] as beforeAction to moveBefore.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimASCIIFileUpdateSequence : IDimObject
    {
        IDimASCIISearchTextAction createSearchTextAction();
        IDimASCIIAddTextAction createAddTextAction();
        IDimASCIIDeleteTextAction createDeleteTextAction(string textItem);
        IDimASCIIReplaceTextAction createReplaceTextAction(string oldTextItem);
        void moveBefore(IDimASCIIFileUpdateAction actionToMove, IDimASCIIFileUpdateAction beforeAction);
        void moveLast(IDimASCIIFileUpdateAction actionToMove);
        /// <summary>
        /// The only member here with a declared exception; the creators and move methods declare
        /// none.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteAction(IDimASCIIFileUpdateAction action);
        IDimASCIIFileUpdateAction[] getActions();
    }

    /// <summary>
    /// A configuration set bound to one text file, named either through an associated IDimFile or a
    /// plain file path, with removeAssociatedFile to drop the former. It carries separate install
    /// and uninstall sequences, each edited independently through the sequence interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimASCIIFileUpdateSet : IDimConfigurationSet
    {
        void setAssociatedFile(IDimFile file);
        IDimFile getAssociatedFile();
        void removeAssociatedFile();
        string getFilePath();
        void setFilePath(string filePath);
        string getCommentChar();
        void setCommentChar(string commentChar);
        bool isBackupFile();
        void setBackupFile(bool backupFile);
        /// <summary>
        /// Encoding, backup, reinstall and uninstall-removal settings apply to the whole set, not
        /// to individual actions in its sequences.
        /// </summary>
        ASCIIFileEncodingType getFileEncoding();
        void setFileEncoding(ASCIIFileEncodingType fileEncoding);
        bool isPerformOnReinstall();
        void setPerformOnReinstall(bool performOnReinstall);
        bool isRemoveFileOnUninstall();
        void setRemoveFileOnUninstall(bool removeFileOnUninstall);
        IDimASCIIFileUpdateSequence getInstallSequence();
        IDimASCIIFileUpdateSequence getUninstallSequence();
    }

    /// <summary>
    /// A replace action pairs one old text item with an ordered list of new text items. The list is
    /// managed exactly like the add action's text items, by value, by index or all at once.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateAction;")]
    public interface IDimASCIIReplaceTextAction : IDimASCIIFileUpdateAction
    {
        string getOldTextItem();
        void setOldTextItem(string oldTextItem);
        ASCIIReplaceTextOperationType getOperationType();
        void setOperationType(ASCIIReplaceTextOperationType type);
        void addNewTextItem(string textItem);
        void insertNewTextItemAt(string textItem, int index);
        void removeNewTextItem(string textItem);
        void removeNewTextItemAt(int index);
        void removeAllNewTextItems();
        string[] getNewTextItems();
    }

    /// <summary>
    /// A search action holds matching options and a set of tokens. Unlike text items, tokens can
    /// only be added or removed by value; there is no index-based insert or removal.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateAction;")]
    [com.ms.vjsharp.cor.JavaInterface]
    public interface IDimASCIISearchTextAction : IDimASCIIFileUpdateAction
    {
        bool isCaseSensitive();
        void setCaseSensitive(bool isCaseSensitive);
        ASCIISearchOccurrenceFrequencyType getOccurrenceFrequencyType();
        void setOccurrenceFrequencyType(ASCIISearchOccurrenceFrequencyType type);
        ASCIISearchReturnPositionType getReturnPositionType();
        void setReturnPositionType(ASCIISearchReturnPositionType type);
        /// <summary>
        /// The failure return type is a separate choice from the return position, so each can be
        /// set without touching the other.
        /// </summary>
        ASCIISearchFailureReturnType getFailureReturnType();
        void setFailureReturnType(ASCIISearchFailureReturnType type);
        bool isIgnoreCommentLines();
        void setIgnoreCommentLines(bool ignoreCommentLines);
        void addToken(string token);
        void removeToken(string token);
        string[] getTokens();
    }

    /// <summary>
    /// The name is the key here. setName declares DuplicateKeyException, so renaming onto a name
    /// another build variable already uses is rejected.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    public interface IDimBuildVariable : IDimObject
    {
        string getName();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);
        string getTestValue();
        void setTestValue(string testValue);
        string getDescription();
        void setDescription(string description);
    }

    /// <summary>
    /// A base interface carrying only the id; concrete conditions are created through
    /// IDimConditionSet, each with an id-less and an id-taking overload.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    public interface IDimCondition : IDimObject
    {
        string getId();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setId(string id);
    }

    /// <summary>
    /// Groups conditions under one operator type. Unlike most id setters in this model, setId here
    /// declares DimException rather than DuplicateKeyException.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [com.ms.vjsharp.cor.JavaInterface]
    public interface IDimConditionSet : IDimObject
    {
        string getId();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void setId(string id);
        ConditionOperatorType getConditionOperatorType();
        void setConditionOperatorType(ConditionOperatorType type);
        string getComments();
        void setComments(string comments);
        /// <summary>
        /// Each condition kind has two overloads, one with an explicit id and one without, and all
        /// declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetPathExistsCondition createTargetPathExistsCondition(string targetPath);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetPathExistsCondition createTargetPathExistsCondition(string id, string targetPath);
        /// <summary>
        /// Language and platform conditions take the IDimLanguage or IDimPlatform objects
        /// themselves; the shown source of such objects is the manifest's create and get methods.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetLanguageCondition createTargetLanguageCondition(IDimLanguage language);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetLanguageCondition createTargetLanguageCondition(string id, IDimLanguage language);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetPlatformComparisonCondition createTargetPlatformComparisonCondition(IDimPlatform platform);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimTargetPlatformComparisonCondition createTargetPlatformComparisonCondition(string id, IDimPlatform platform);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimStringComparisonCondition createStringComparisonCondition(string sourceText, string compareText);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimStringComparisonCondition createStringComparisonCondition(string id, string sourceText, string compareText);
        IDimCondition getCondition(string id);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteCondition(IDimCondition condition);
        /// <summary>
        /// Clears every condition in one call and, like deleteCondition, may throw DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteAllConditions();
        IDimCondition[] getConditions();
    }

    /// <summary>
    /// Shared base for the area-specific sets, keyed by uuid. It optionally references one
    /// condition set and lists supported languages and platforms, each with add, remove by object
    /// and remove-all members.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimConfigurationSet : IDimObject
    {
        string getUuid();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);
        string getConfigurationSetName();
        void setConfigurationSetName(string configSetName);
        /// <summary>
        /// Only one condition set is held at a time; removeConditionSet clears it rather than
        /// deleting the condition set from the manifest.
        /// </summary>
        void setConditionSet(IDimConditionSet conditionSet);
        IDimConditionSet getConditionSet();
        void removeConditionSet();
        void addSupportedLanguage(IDimLanguage language);
        IDimLanguage[] getSupportedLanguages();
        void removeSupportedLanguage(IDimLanguage language);
        void removeAllSupportedLanguages();
        void addSupportedPlatform(IDimPlatform platform);
        IDimPlatform[] getSupportedPlatforms();
        void removeSupportedPlatform(IDimPlatform platform);
        void removeAllSupportedPlatforms();
        bool isTransitive();
        void setTransitive(bool isTransitive);
    }

    /// <summary>
    /// Database servers are an area holding SQL script sets keyed by uuid. The overload without a
    /// uuid and the one with it both declare DuplicateKeyException.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimConfigurableEntity;")]
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimDatabaseServers : IDimConfigurableEntity
    {
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimSQLScriptSet createSQLScriptSet();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimSQLScriptSet createSQLScriptSet(string uuid);
        IDimSQLScriptSet getSQLScriptSet(string uuid);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteSQLScriptSet(IDimSQLScriptSet scriptSet);
        IDimSQLScriptSet[] getSQLScriptSets();
    }

    /// <summary>
    /// The id is the key and setId may raise DuplicateKeyException, while the name is a free label
    /// with no declared exception.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    public interface IDimDependency : IDimObject
    {
        string getId();
        string getName();
        void setName(string name);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setId(string id);
        DependencyRelationshipType getRelationshipType();
        void setRelationshipType(DependencyRelationshipType type);
    }

    /// <summary>
    /// A file set with one INF file plus two flags: whether to overwrite an existing install and
    /// whether to reinstall an already installed driver.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimFileSetBase;")]
    public interface IDimDeviceDriver : IDimFileSetBase
    {
        void setInfFile(IDimFile file);
        IDimFile getInfFile();
        bool isAlwaysOverwriteExisting();
        void setAlwaysOverwriteExisting(bool alwaysOverwriteExisting);
        bool isReinstallIfInstalled();
        void setReinstallIfInstalled(bool reinstallIfInstalled);
    }

    /// <summary>
    /// Adds the uuid of another manifest and an optional minimum version. The version is set from
    /// two, three or four string parts; for example, setMinimumDimVersion("2", "1") supplies only
    /// major and minor.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimDependency;")]
    public interface IDimDimDependency : IDimDependency
    {
        string getDimUuid();
        void setDimUuid(string uuid);
        void setMinimumDimVersion(string major, string minor);
        void setMinimumDimVersion(string major, string minor, string build);
        void setMinimumDimVersion(string major, string minor, string build, string revision);
        IDimVersion getMinimumDimVersion();
    }

    /// <summary>
    /// A file set built around one assembly file, with descriptive info and, when
    /// isContainsInstallerClass is set, installer-class details.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimFileSetBase;")]
    public interface IDimDotNetAssembly : IDimFileSetBase
    {
        void setAssemblyFile(IDimFile file);
        IDimFile getAssemblyFile();
        IDimDotNetAssemblyInfo getAssemblyInfo();
        bool isContainsInstallerClass();
        void setContainsInstallerClass(bool containsInstallerClass);
        IDimDotNetAssemblyInstallerClassInfo getInstallerClassInfo();
    }

    /// <summary>
    /// Not derived from IDimObject. It is reached only through IDimDotNetAssembly.getAssemblyInfo,
    /// and its version follows the same two-to-four-part setter pattern, with removeVersion to
    /// clear it.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimDotNetAssemblyInfo
    {
        DotNetScanAtBuildType getScanAtBuildType();
        void setScanAtBuildType(DotNetScanAtBuildType scanAtBuildType);
        string getName();
        void setName(string name);
        void setVersion(string major, string minor);
        void setVersion(string major, string minor, string build);
        void setVersion(string major, string minor, string build, string revision);
        IDimVersion getVersion();
        void removeVersion();
        bool isEnableCOMInterop();
        void setEnableCOMInterop(bool enableCOMInterop);
        bool isPrecompileAssembly();
        void setPrecompileAssembly(bool precompileAssembly);
        string getPublicKeyToken();
        void setPublicKeyToken(string publicKeyToken);
    }

    /// <summary>
    /// Exposes only the argument collection passed to an assembly's installer class.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimDotNetAssemblyInstallerClassInfo
    {
        IDimInstallerClassArguments getInstallerClassArguments();
    }

    /// <summary>
    /// Describes files gathered from a source path, optionally including subdirectories. Inclusion
    /// and exclusion filter expressions are kept as two separate lists, each added to or removed
    /// from by value.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    public interface IDimDynamicFileSource : IDimObject
    {
        string getUuid();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);
        string getSourcePath();
        void setSourcePath(string sourcePath);
        bool isIncludeSubDirs();
        void setIncludeSubDirs(bool includeSubDirs);
        bool isSelfRegisterAllFiles();
        void setSelfRegisterAllFiles(bool selfRegisterAllFiles);
        void addInclusionFilterExpression(string expression);
        void removeInclusionFilterExpression(string expression);
        string[] getInclusionFilterExpressions();
        void addExclusionFilterExpression(string expression);
        void removeExclusionFilterExpression(string expression);
        string[] getExclusionFilterExpressions();
        IDimFileAttributes getFileAttributes();
    }

    /// <summary>
    /// Keyed by uuid like the other sets; name and comments can be changed freely without a
    /// declared exception.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimEmptyDirectory : IDimObject
    {
        string getUuid();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);
        void setName(string name);
        string getName();
        string getComments();
        void setComments(string comments);
    }

    /// <summary>
    /// The environment area holds environment variable sets keyed by uuid, following the same
    /// create, get, delete and list pattern as the database servers area.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimConfigurableEntity;")]
    public interface IDimEnvironment : IDimConfigurableEntity
    {
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimEnvironmentVariableSet createEnvironmentVariableSet();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        IDimEnvironmentVariableSet createEnvironmentVariableSet(string uuid);
        IDimEnvironmentVariableSet getEnvironmentVariableSet(string uuid);
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
        void deleteEnvironmentVariableSet(IDimEnvironmentVariableSet envVarSet);
        IDimEnvironmentVariableSet[] getEnvironmentVariableSets();
    }

    /// <summary>
    /// An environment variable keyed by name, with a value, a variable type and an operation type.
    /// Only setName declares DuplicateKeyException.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterface]
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimEnvironmentVariable : IDimObject
    {
        string getName();
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);
        string getValue();
        void setValue(string value);
        EnvironmentVariableType getType();
        void setType(EnvironmentVariableType type);
        EnvironmentVariableOperationType getOperation();
        void setOperation(EnvironmentVariableOperationType operation);
    }
}
