/*
 * Gathers, as public string constants, the names and allowed words of an XML vocabulary: the
 * namespace strings needed to declare it, element and attribute names for each kind of entry, and
 * the permitted words for enumerated attributes. The class holds no per-instance state. Apart from
 * an empty constructor, it defines only MemberwiseClone and ToString, and both delegate to runtime
 * helpers, so no call order matters. Every value is a C# const, which the compiler copies into
 * each caller at build time. Many distinct constants share one string, which matters wherever the
 * strings serve as keys, case labels or search targets.
 */
namespace com.minonex.dim.impl
{
	/// <summary>
	/// Keeps this public type from being exposed to COM clients, even when the assembly as a whole
	/// is COM-visible. .NET callers still see it normally.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimSchemaConst
	{
		/// <summary>
		/// Every constant from here through the shortcut names carries this same JavaFlags
		/// attribute with argument 28, except XML_ROOT_NAME. The strings are const, so each
		/// referencing assembly keeps its own copy of the text. Editing a value here reaches other
		/// assemblies only after they are rebuilt; until then they keep writing and matching the
		/// old text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string NAMESPACE_ATTRIBUTE_TAG = "xmlns";
		/// <summary>
		/// Joining NAMESPACE_ATTRIBUTE_TAG, a colon and this prefix gives "xmlns:xsi". That is the
		/// attribute form XML Namespaces uses to bind a prefix to a namespace URI such as the one
		/// below.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string XSI_SCHEMA_LOCALNAME = "xsi";
		/// <summary>
		/// This is the standard XML Schema instance namespace. Under XML Namespaces only the URI
		/// identifies a namespace, and "xsi" is just the conventional prefix. An input that binds
		/// another prefix to this same URI still refers to the same attributes.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string XSI_SCHEMA_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";
		/// <summary>
		/// Namespace URIs are compared as exact character strings. Changing the case here, or
		/// adding a trailing slash, puts every element qualified with the old value in a different
		/// namespace, so documents written with one value will not match lookups made with the
		/// other.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SCHEMA_NAMESPACE = "http://www.braletro.com/collaboration/dim";
		/// <summary>
		/// Holds the same text as DIM_NODE, so either constant produces an identical name, and
		/// changing only one makes them differ. Unlike its neighbours it has no JavaFlags
		/// attribute, which has no effect on its value.
		/// </summary>
		public const string XML_ROOT_NAME = "DIM";
		/// <summary>
		/// XML names are case-sensitive, so "DIM" matches neither "dim" nor "Dim". It also differs
		/// from "DIMInfo" and "DIMDependency" below, although an ordinal StartsWith("DIM") test
		/// would accept all three.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_NODE = "DIM";
		/// <summary>
		/// The text "name" is held by more than twenty constants in this class, including the info,
		/// build variable, language, environment variable and shortcut names. C# rejects two case
		/// labels with the same value, so a switch cannot list two of them. Adding two of them as
		/// keys to one Dictionary&lt;string, T&gt; throws an ArgumentException on the second Add.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_NAME_VALUE_PAIR_NAME_NODE = "name";
		/// <summary>
		/// Shares the text "value" with the environment variable and XML attribute value constants.
		/// Only the enclosing element, not the string, tells these apart.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_NAME_VALUE_PAIR_VALUE_NODE = "value";
		/// <summary>
		/// "description" is also the text of the info, build variable, Windows service, prog ID and
		/// system account description constants, and of DIM_SHORTCUT_DESC. That last name does not
		/// hint at its value.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_NAME_VALUE_PAIR_DESCRIPTION_NODE = "description";
		/// <summary>
		/// The children of this element reuse common words. "version" is also the file version and
		/// assembly info version text, and "name" and "description" recur throughout.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_NODE = "DIMInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_NAME_NODE = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_VERSION_NODE = "version";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_AUTHOR_NODE = "author";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_COMPANY_NODE = "company";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_DESCRIPTION_NODE = "description";
		/// <summary>
		/// "comments" is the value of seven constants: info, condition set, language, platform,
		/// file, empty directory and shortcut. Their meaning differs only by the element that
		/// contains them.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INFO_COMMENTS_NODE = "comments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_META_INFO_NODE = "metaInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_META_TAG_NODE = "metaTag";
		/// <summary>
		/// The plural and singular names differ only by a final "s". StartsWith("conditionSet")
		/// returns true for both "conditionSet" and "conditionSets", while an equality test
		/// separates them. The same holds for languages/language, platforms/platform and the other
		/// list wrappers below.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_SETS_NODE = "conditionSets";
		/// <summary>
		/// DIM_CONFIGURATION_SET_CONDITION_SET further down holds this exact text, so two constants
		/// in different groups spell the same string.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_SET_NODE = "conditionSet";
		/// <summary>
		/// The related caseSensitive and operator names are defined further down. The words for
		/// this operator are "equal" and "notEqual". The platform comparison operator reuses both
		/// of those words and adds four ordering words, so an operator string alone does not show
		/// which comparison it came from.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_STRING_COMPARISON_CONDITION_NODE = "stringComparison";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_STRING_COMPARISON_CONDITION_SOURCE_TEXT_NODE = "sourceText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_STRING_COMPARISON_CONDITION_COMPARE_TEXT_NODE = "compareText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_LANGUAGE_CONDITION_NODE = "targetLanguage";
		/// <summary>
		/// Paired with the targetPath name further down. Because "targetPathExists" begins with
		/// "targetPath", StartsWith("targetPath") matches both, and only equality distinguishes the
		/// element from that name.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_PATH_EXISTS_CONDITION_NODE = "targetPathExists";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_NODE = "targetPlatformComparison";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_SET_COMMENTS_NODE = "comments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGES_NODE = "languages";
		/// <summary>
		/// Three constants hold "language": this one, the supported-languages entry and the
		/// target-language condition name. The plural wrapper above is the only one of the group
		/// that differs.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_NODE = "language";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_COMMENTS_NODE = "comments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORMS_NODE = "platforms";
		/// <summary>
		/// Three constants hold "platform": this one, the supported-platforms entry and the
		/// platform comparison condition name. Its describing names (ID, os, version parts,
		/// architecture, displayName) come further down.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_NODE = "platform";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_COMMENTS_NODE = "comments";
		/// <summary>
		/// The entries of this list reuse "name" and "description". "testValue" is the only word in
		/// this group that no other constant in the class holds.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_BUILD_VARIABLES_NODE = "buildVariables";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_BUILD_VARIABLE_NODE = "buildVariable";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_BUILD_VARIABLE_NAME_NODE = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_BUILD_VARIABLE_TEST_VALUE_NODE = "testValue";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_BUILD_VARIABLE_DESCRIPTION_NODE = "description";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_RUNTIME_VARIABLES_NODE = "runtimeVariables";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_RUNTIME_VARIABLE_NODE = "runtimeVariable";
		/// <summary>
		/// The Windows service group also holds "dependencies"
		/// (DIM_WINDOWS_SERVICE_DEPENDENCIES_NODE). The text by itself does not show which list is
		/// meant, only its parent element does.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEPENDENCIES_NODE = "dependencies";
		/// <summary>
		/// "DIMDependency" shares its first three letters with the root name "DIM" but is a
		/// different XML name. The dependency relationship value defined at the end has only one
		/// word, "requires".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DIM_DEPENDENCY_NODE = "DIMDependency";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DIM_DEPENDENCY_MIN_VERSION_NODE = "minVersion";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURABLE_ENTITIES_NODE = "configurableEntities";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_CONFIGURATION_SET_NAME = "configurationSetName";
		/// <summary>
		/// The supported-languages and supported-platforms entries reuse the list entry texts
		/// "language" and "platform". DIM_SUPPORTED_LANGUAGES_LANGUAGE_REF and
		/// DIM_SUPPORTED_PLATFORMS_PLATFORM_REF further down both hold "ref".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_SUPPORTED_LANGUAGES_NODE = "supportedLanguages";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SUPPORTED_LANGUAGES_LANGUAGE_NODE = "language";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_SUPPORTED_PLATFORMS_NODE = "supportedPlatforms";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SUPPORTED_PLATFORMS_PLATFORM_NODE = "platform";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_TRANSITIVE = "transitive";
		/// <summary>
		/// From fileSystem down through the dynamic file source names, several words belong to more
		/// than one constant: "sourcePath" (file, dynamic source and SQL script), "fileAttributes"
		/// (file and dynamic source) and "comments".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_SYSTEM_NODE = "fileSystem";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_SET_NODE = "fileSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_NODE = "file";
		/// <summary>
		/// "group" is also the text of the user account memberOf entry
		/// (DIM_USER_ACCOUNT_MEMBER_OF_GROUP_NODE), so the owner/group pair here and that entry
		/// share one name.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_SET_OWNER_NODE = "owner";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_SET_GROUP_NODE = "group";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_SOURCE_PATH_NODE = "sourcePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_FILE_ATTRIBUTES_NODE = "fileAttributes";
		/// <summary>
		/// "regFreeCOM" ends in uppercase COM. The COM registration word "regFree" defined at the
		/// end is a prefix of it, so StartsWith("regFree") matches both, while ordinal equality
		/// does not.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_REG_FREE_COM_NODE = "regFreeCOM";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_VERSION_NODE = "version";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_COMMENTS_NODE = "comments";
		/// <summary>
		/// The file type takes one of three words defined at the end: "automatic", "ASCII" or
		/// "binary". Only "ASCII" is uppercase, so an ordinal comparison of "ascii" against it
		/// fails.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_ATTRIBUTES_FILE_TYPE_NODE = "fileType";
		/// <summary>
		/// These permission elements pair with names further down: "mode" for Unix and five flag
		/// names for Windows. One of those, "read-only", contains a hyphen, which is legal in an
		/// XML name but not in a C# identifier.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_ATTRIBUTES_UNIX_PERMISSIONS_NODE = "unixPermissions";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_ATTRIBUTES_WINDOWS_PERMISSIONS_NODE = "windowsPermissions";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_REG_FREE_COM_MANIFEST_FILE_SOURCE_NODE = "manifestFileSource";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_REG_FREE_COM_ASSOCIATED_MODULES_NODE = "associatedModules";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_REG_FREE_COM_ASSOCIATED_MODULES_MODULE_NODE = "module";
		/// <summary>
		/// "target" is also the text of DIM_SHORTCUT_TARGET, so a symbolic link target and a
		/// shortcut target carry the same name.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UNIX_SYMBOLIC_LINK_NODE = "unixSymbolicLink";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UNIX_SYMBOLIC_LINK_NAME_NODE = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UNIX_SYMBOLIC_LINK_TARGET_NODE = "target";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_EMPTY_DIRECTORY_NODE = "emptyDirectory";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_EMPTY_DIRECTORY_COMMENTS_NODE = "comments";
		/// <summary>
		/// Inclusion and exclusion filters each have a plural wrapper and a singular entry. The
		/// singular is the plural minus its final "s", the same pattern as
		/// conditionSets/conditionSet.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_NODE = "dynamicFileSource";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_SOURCE_PATH_NODE = "sourcePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_INCLUSION_FILTER_EXPRESSIONS_NODE = "inclusionFilterExpressions";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_INCLUSION_FILTER_EXPRESSION_NODE = "inclusionFilterExpression";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_EXCLUSION_FILTER_EXPRESSIONS_NODE = "exclusionFilterExpressions";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_EXCLUSION_FILTER_EXPRESSION_NODE = "exclusionFilterExpression";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_FILE_ATTRIBUTES_NODE = "fileAttributes";
		/// <summary>
		/// The assembly entry splits into assemblyInfo (name, version, publicKeyToken) and
		/// installerClassInfo. Its attribute names, from dotNetAssemblyFile through
		/// precompileAssembly, are defined further down.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_NODE = "dotNetAssembly";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_ASSEMBLY_INFO_NODE = "assemblyInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_INSTALLER_CLASS_INFO_NODE = "installerClassInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASSEMBLY_INFO_NAME_NODE = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASSEMBLY_INFO_VERSION_NODE = "version";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASSEMBLY_INFO_PUBLIC_KEY_TOKEN_NODE = "publicKeyToken";
		/// <summary>
		/// "arguments" is also held by DIM_WINDOWS_SERVICE_ARGUMENTS_NODE and DIM_SHORTCUT_ARGS.
		/// Three unrelated contexts share one string.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENTS_NODE = "arguments";
		/// <summary>
		/// There are four argument lists: install, commit, uninstall and rollback. Each holds
		/// entries named "argument", the same text as DIM_FILE_TYPE_ASSOCIATION_VERB_ARGUMENT.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENTS_INSTALL_NODE = "install";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENTS_COMMIT_NODE = "commit";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENTS_UNINSTALL_NODE = "uninstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENTS_ROLLBACK_NODE = "rollback";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_INSTALLER_CLASS_INFO_ARGUMENT_NODE = "argument";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEVICE_DRIVER_NODE = "deviceDriver";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_NODE = "windowsService";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DESCRIPTION_NODE = "description";
		/// <summary>
		/// Three constants hold "loadOrderGroup": this one, the load order group dependency entry
		/// and the dependency type value
		/// DIM_WINDOWS_SERVICE_DEPENDENCIES_DEPENDENCY_TYPE_LOAD_ORDER_GROUP.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_LOAD_ORDER_GROUP_NODE = "loadOrderGroup";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_NODE = "dependencies";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_ARGUMENTS_NODE = "arguments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_INTERACT_WITH_DESKTOP_NODE = "interactWithDesktop";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_USER_NAME_NODE = "userName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_PASSWORD_NODE = "password";
		/// <summary>
		/// "services" and "service" differ only by the final "s". The entry text "service" is also
		/// the value of DIM_WINDOWS_SERVICE_DEPENDENCIES_DEPENDENCY_TYPE_SERVICE, so the element
		/// name matches the dependency type word exactly.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_SERVICES_NODE = "services";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_LOAD_ORDER_GROUPS_NODE = "loadOrderGroups";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_SERVICES_SERVICE_NODE = "service";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_LOAD_ORDER_GROUPS_LOAD_ORDER_GROUP_NODE = "loadOrderGroup";
		/// <summary>
		/// Most names here start in lowercase, but "MIMEType" begins with capitals. XML is
		/// case-sensitive, so an element written as "mimeType" does not match it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_SET_NODE = "fileTypeAssociationSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_NODE = "fileTypeAssociation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_MIME_TYPE_NODE = "MIMEType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_NODE = "progID";
		/// <summary>
		/// "icon" is also the text of DIM_SHORTCUT_ICON_NODE. Likewise "verb" is also the IIS
		/// application mapping verb entry, and "filePath" is shared with both update sets.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_ICON_NODE = "icon";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_DESCRIPTION_NODE = "description";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_VERB_NODE = "verb";
		/// <summary>
		/// The ASCII and XML update sets share names: "filePath" and "associatedFile" hold
		/// identical text in both groups. "associatedFile" alone appears under six constants across
		/// update sets, registry data, environment variables and security updates.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_NODE = "ASCIIFileUpdateSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_PATH_NODE = "filePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_ASSOCIATED_FILE_NODE = "associatedFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_COMMENT_CHAR_NODE = "commentChar";
		/// <summary>
		/// The update sequence splits into installSet and uninstallSet. The search, add, delete and
		/// replace action names below give the steps that can appear in them.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_UPDATE_SEQUENCE_NODE = "updateSequence";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_UPDATE_SEQUENCE_INSTALL_SET_NODE = "installSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_UPDATE_SEQUENCE_UNINSTALL_SET_NODE = "uninstallSet";
		/// <summary>
		/// "replaceText" here has the same text as two SQL script constants,
		/// DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_NODE and its child
		/// DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_REPLACE_TEXT_NODE. Three constants therefore
		/// share it.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_NODE = "searchText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_ADD_TEXT_NODE = "addText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_DELETE_TEXT_NODE = "deleteText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_NODE = "replaceText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_TOKENS_NODE = "tokens";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_TOKENS_TOKEN_NODE = "token";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_ADD_TEXT_TEXT_ITEMS_NODE = "textItems";
		/// <summary>
		/// Three constants hold "textItem": the add text entry, the delete text entry and the
		/// replace text new-items entry. Their operation attribute constants also share one text,
		/// "operation".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_ADD_TEXT_TEXT_ITEMS_TEXT_ITEM_NODE = "textItem";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_DELETE_TEXT_TEXT_ITEM_NODE = "textItem";
		/// <summary>
		/// The replace action has a single oldTextItem but a plural newTextItems wrapper whose
		/// entries are plain "textItem". Old and new sides are therefore shaped differently.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_OLD_TEXT_ITEM_NODE = "oldTextItem";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_NEW_TEXT_ITEMS_NODE = "newTextItems";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_NEW_TEXT_ITEMS_TEXT_ITEM_NODE = "textItem";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_NODE = "XMLFileUpdateSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_FILE_PATH_NODE = "filePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_ASSOCIATED_FILE_NODE = "associatedFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_UPDATE_OPERATIONS_NODE = "updateOperations";
		/// <summary>
		/// "XMLElement" and "XMLAttribute" begin with uppercase letters. Their createOnInstall and
		/// removeOnUninstall names repeat the text of the file-level update set names below.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_UPDATE_OPERATIONS_XML_ELEMENT_NODE = "XMLElement";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_NODE = "XMLAttribute";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_ELEMENT_CONTENT_NODE = "elementContent";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_SET_NODE = "shortcutSet";
		/// <summary>
		/// The registry data set name "x64" has the same text as DIM_ABSTRACT_FILE_SET_64BIT.
		/// Neither value appears among the architecture words at the end, which use "amd64".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_REGISTRY_NODE = "windowsRegistry";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_REGISTRY_DATA_SET_NODE = "windowsRegistryDataSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_REGISTRY_DATA_SET_SOURCE_REG_FILE_NODE = "sourceRegFile";
		/// <summary>
		/// The environment variable entries reuse "name" and "value". Their type and operation
		/// names take the words "user"/"system" and "append"/"prepend"/"replace"/"delete" defined
		/// at the end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_NODE = "environment";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_SET_NODE = "environmentVariableSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_NODE = "environmentVariable";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_NAME_NODE = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_VALUE_NODE = "value";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SECURITY_NODE = "security";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SECURITY_UPDATE_SET_NODE = "securityUpdateSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SYSTEM_ACCOUNT_DESCRIPTION_NODE = "description";
		/// <summary>
		/// Privilege entries take one of the twenty-eight words defined near the end: four ending
		/// in LogonRight and twenty-four ending in Privilege.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_LSA_PRIVILEGES_NODE = "windowsLSAPrivileges";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_LSA_PRIVILEGES_PRIVILEGE_NODE = "privilege";
		/// <summary>
		/// "members" and "member" form another plural/singular pair. The user account instead lists
		/// groups under memberOf, whose entry text "group" matches the file set group name.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_GROUP_ACCOUNT_NODE = "groupAccount";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_GROUP_ACCOUNT_MEMBERS_NODE = "members";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_GROUP_ACCOUNT_MEMBER_NODE = "member";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_NODE = "userAccount";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_MEMBER_OF_NODE = "memberOf";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_MEMBER_OF_GROUP_NODE = "group";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_HOME_DIRECTORY_NODE = "homeDirectory";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_LOGON_SCRIPT_NODE = "logonScript";
		/// <summary>
		/// The update element pairs with DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_OPERATION_TYPE, whose
		/// only two words are "addPrivileges" and "removePrivileges".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_NODE = "windowsLSAPrivilegeUpdate";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DATABASE_SERVERS_NODE = "databaseServers";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DATABASE_SERVERS_SQL_SCRIPT_SET_NODE = "SQLScriptSet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SERVER_DESCRIPTION_NODE = "serverDescription";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_NODE = "SQLScript";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SOURCE_PATH_NODE = "sourcePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SCRIPT_OPERATIONS_NODE = "scriptOperations";
		/// <summary>
		/// The operation element and its replacement-text child are both named "replaceText".
		/// Document order lists an element before its descendants, so a search for the first
		/// "replaceText" below scriptOperations finds the outer element, not the child.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_NODE = "replaceText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_FIND_TEXT_NODE = "findText";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_REPLACE_TEXT_NODE = "replaceText";
		/// <summary>
		/// The IIS group nests a virtual directory set, the directory, and its applicationInfo,
		/// defaultDocuments and securityInfo children. The enumerated words for execute
		/// permissions, protection and authentication come at the end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WEB_SERVERS_NODE = "webServers";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WEB_SERVERS_IIS_VIRTUAL_DIRECTORY_SET_NODE = "IISVirtualDirectorySet";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_NODE = "IISVirtualDirectory";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_TARGET_LOCATION_NODE = "targetLocation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_NODE = "applicationInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_DEFAULT_DOCUMENTS_NODE = "defaultDocuments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_SECURITY_INFO_NODE = "securityInfo";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_DEFAULT_DOCUMENTS_DOCUMENT_NODE = "document";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_SECURITY_ACCOUNT_FOR_ANONYMOUS_ACCESS_NODE = "accountForAnonymousAccess";
		/// <summary>
		/// "verbs" and "verb" are another plural/singular pair. The verb entry text also equals
		/// DIM_FILE_TYPE_ASSOCIATION_VERB_NODE.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_NODE = "applicationMapping";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_EXE_PATH_NODE = "exePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_VERBS_NODE = "verbs";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_VERBS_VERB_NODE = "verb";
		/// <summary>
		/// "shortcut" is a prefix of "shortcutSet" (DIM_SHORTCUT_SET_NODE), so
		/// StartsWith("shortcut") accepts both names.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_NODE = "shortcut";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_COMMENTS_NODE = "comments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_ICON_NODE = "icon";
		/// <summary>
		/// Eight constants hold "uuid": this one and the dependency, configuration set, file, empty
		/// directory, dynamic source, SQL script and shortcut uuid names.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UUID = "uuid";
		/// <summary>
		/// DIM_SQL_SCRIPT_SET_SQL_SCRIPT_SCHEMA_VERSION holds the same "schemaVersion" text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SCHEMA_VERSION = "schemaVersion";
		/// <summary>
		/// The four version part names are separate strings. This class gives them no numeric range
		/// or format.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_VERSION_MAJOR = "major";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_VERSION_MINOR = "minor";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_VERSION_BUILD = "build";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_VERSION_REVISION = "revision";
		/// <summary>
		/// Six constants hold "ID": condition, condition set, language, platform, dependency and
		/// SQL replace-text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_ID = "ID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_SET_ID = "ID";
		/// <summary>
		/// Three constants hold "operator": condition set, string comparison and platform
		/// comparison. Each takes a different word list defined at the end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONDITION_SET_OPERATOR = "operator";
		/// <summary>
		/// "caseSensitive" is also the text of DIM_ASCII_ACTION_SEARCH_TEXT_CASE_SENSITIVE.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_STRING_COMPARISON_CONDITION_CASE_SENSITIVE = "caseSensitive";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_STRING_COMPARISON_CONDITION_OPERATOR = "operator";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_LANGUAGE_CONDITION_LANGUAGE = "language";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_PATH_EXISTS_CONDITION_TARGET_PATH = "targetPath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_PLATFORM = "platform";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR = "operator";
		/// <summary>
		/// A language is described by ID, name, country and variant.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_ID = "ID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_COUNTRY = "country";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_LANGUAGE_VARIANT = "variant";
		/// <summary>
		/// The os name takes one of the seven lowercase OS words defined at the end, and the
		/// architecture name takes one of five architecture words.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_ID = "ID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_OS = "os";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_OS_MAJOR_VERSION = "osMajorVersion";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_OS_MINOR_VERSION = "osMinorVersion";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_OS_BUILD_NUMBER = "osBuildNumber";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_OS_SERVICE_PACK = "osServicePack";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_ARCHITECTURE = "architecture";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_PLATFORM_DISPLAYNAME = "displayName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEPENDENCY_ID = "ID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEPENDENCY_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEPENDENCY_RELATIONSHIP = "relationship";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DIM_DEPENDENCY_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_CONFIGURATION_SET_CONDITION_SET = "conditionSet";
		/// <summary>
		/// Both supported-list entry names hold "ref". "refID" (DIM_FILE_REF_ID) starts with those
		/// same letters, so StartsWith("ref") matches all three.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SUPPORTED_LANGUAGES_LANGUAGE_REF = "ref";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SUPPORTED_PLATFORMS_PLATFORM_REF = "ref";
		/// <summary>
		/// "targetLocation" is also DIM_IIS_VIRTUAL_DIRECTORY_TARGET_LOCATION_NODE. "permanent" is
		/// shared with the environment variable set name.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ABSTRACT_FILE_SET_TARGET_LOCATION = "targetLocation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ABSTRACT_FILE_SET_PERMANENT = "permanent";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ABSTRACT_FILE_SET_SHARED = "shared";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ABSTRACT_FILE_SET_64BIT = "x64";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_REF_ID = "refID";
		/// <summary>
		/// This name takes one of four words defined at the end: "none", "extractAtBuild",
		/// "selfRegister" or "regFree". "none" is also a value of three other enumerations.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_COM_REGISTRATION = "COMRegistration";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_FILE_ATTRIBUTES_USE_EXISTING = "useExistingAttributes";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UNIX_PERMISSIONS_MODE = "mode";
		/// <summary>
		/// Of the five Windows flag names, only "read-only" contains a hyphen. A lookup built from
		/// C# identifiers would spell it differently.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_PERMISSIONS_READ_ONLY = "read-only";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_PERMISSIONS_HIDDEN = "hidden";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_PERMISSIONS_SYSTEM = "system";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_PERMISSIONS_VITAL = "vital";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_PERMISSIONS_ARCHIVE = "archive";
		/// <summary>
		/// "useRegFreeCOM" and "manifestFileUuid" have mixed case. "manifestFileUuid" ends in
		/// "Uuid", not the lowercase "uuid" used elsewhere, so the two do not compare equal.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_REG_FREE_COM_USE_REG_FREE_COM = "useRegFreeCOM";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_REG_FREE_COM_MANIFEST_FILE_UUID = "manifestFileUuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_UNIX_SYMBOLIC_LINK_FORCE_LINK = "forceLink";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_EMPTY_DIRECTORY_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_EMPTY_DIRECTORY_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_INCLUDE_SUB_DIRS = "includeSubDirs";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DYNAMIC_FILE_SOURCE_SELF_REGISTER_ALL_FILES = "selfRegisterAllFiles";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_DOT_NET_ASSEMBLY_FILE = "dotNetAssemblyFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_CONTAINS_INSTALLER_CLASS = "containsInstallerClass";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_ASSEMBLY_INFO_SCAN_AT_BUILD = "scanAtBuild";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_ASSEMBLY_INFO_ENABLE_COM_INTEROP = "enableCOMInterop";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DOT_NET_ASSEMBLY_ASSEMBLY_INFO_PRECOMPILE_ASSEMBLY = "precompileAssembly";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEVICE_DRIVER_INF_FILE = "deviceDriverInfFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEVICE_DRIVER_ALWAYS_OVERWRITE_EXISTING = "alwaysOverwriteExisting";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_DEVICE_DRIVER_REINSTALL_IF_INSTALLED = "reinstallIfInstalled";
		/// <summary>
		/// The serviceType, startType and errorControlType names take the words defined at the end:
		/// two service types, five start types and three error control words.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_WINDOWS_SERVICE_FILE = "windowsServiceFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_SERVICE_NAME = "serviceName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DISPLAY_NAME = "displayName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_SERVICE_TYPE = "serviceType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_START_TYPE = "startType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_ERROR_CONTROL_TYPE = "errorControlType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_SERVICES_SERVICE_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_LOAD_ORDER_GROUPS_LOAD_ORDER_GROUP_NAME = "name";
		/// <summary>
		/// "associatedFile" has the same text in the ASCII update set, XML update set, registry
		/// data set, environment variable set, security update set and file type association set.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_SET_ASSOCIATED_FILE = "associatedFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_FILE_EXTENSION = "fileExtension";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_MIME_TYPE_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_MIME_TYPE_CLASS_ID = "classID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_COM_CLASS = "COMClass";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_ICON_FILE_PATH = "filePath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_PROG_ID_ICON_ICON_INDEX = "iconIndex";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_VERB_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_VERB_COMMAND_SEQUENCE = "commandSequence";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_VERB_DISPLAY_NAME = "displayName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_FILE_TYPE_ASSOCIATION_VERB_ARGUMENT = "argument";
		/// <summary>
		/// The fileEncoding name takes one of seven words defined at the end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_BACKUP_FILE = "backupFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_PERFORM_ON_REINSTALL = "performOnReinstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_REMOVE_FILE_ON_UNINSTALL = "removeFileOnUninstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING = "fileEncoding";
		/// <summary>
		/// Search text attributes draw their words from the end of the class: "first", "last" or
		/// "every" for frequency, five return positions, and three not-found choices.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_CASE_SENSITIVE = "caseSensitive";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_OCCURRENCE_FREQUENCY = "occurrenceFrequency";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION = "returnPosition";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_IF_NOT_FOUND = "returnIfNotFound";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_IGNORE_COMMENT_LINES = "ignoreCommentLines";
		/// <summary>
		/// "position" takes "endOfFile", "startOfFile" or "atLastSearchPosition". The first two
		/// share their exact text with two not-found words.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_ADD_TEXT_POSITION_NODE = "position";
		/// <summary>
		/// Four constants hold "operation": add, delete and replace text, and the environment
		/// variable operation. Each takes its own word list.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_ADD_TEXT_OPERATION = "operation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_DELETE_TEXT_OPERATION = "operation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_OPERATION = "operation";
		/// <summary>
		/// "createOnInstall" and "removeOnUninstall" each appear twice, at the file update set
		/// level and at the XML element level, with identical text.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_CREATE_ON_INSTALL = "createOnInstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_FILE_UPDATE_SET_REMOVE_ON_UNINSTALL = "removeOnUninstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_UPDATE_OPERATIONS_XML_ELEMENT_XPATH = "XPath";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_UPDATE_OPERATIONS_XML_ELEMENT_CREATE_ON_INSTALL = "createOnInstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_UPDATE_OPERATIONS_XML_ELEMENT_REMOVE_ON_UNINSTALL = "removeOnUninstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_VALUE = "value";
		/// <summary>
		/// The install and uninstall operation names take "create", "remove" or "append". "append"
		/// is also an environment variable operation word.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_INSTALL_OPERATION = "installOperation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_UNINSTALL_OPERATION = "uninstallOperation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_REGISTRY_DATA_SET_ASSOCIATED_FILE = "associatedFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_REGISTRY_DATA_SET_64BIT = "x64";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_SET_PERMANENT = "permanent";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_SET_ASSOCIATED_FILE = "associatedFile";
		/// <summary>
		/// "type" is held by both this and DIM_WINDOWS_LSA_PRIVILEGE_TYPE.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_TYPE = "type";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_ENVIRONMENT_VARIABLE_OPERATION = "operation";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SECURITY_UPDATE_SET_ASSOCIATED_FILE = "associatedFile";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SYSTEM_ACCOUNT_NAME = "name";
		/// <summary>
		/// The account scope takes "localMachine" or "domain".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SYSTEM_ACCOUNT_ACCOUNT_SCOPE = "accountScope";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SYSTEM_ACCOUNT_AUTHORITY = "authority";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE = "type";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_GROUP_ACCOUNT_MEMBER_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_FULL_NAME = "fullName";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_PASSWORD = "password";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_DISABLED = "disabled";
		/// <summary>
		/// The written text is "passwordChangeReq", shorter than the constant name. Renaming the
		/// constant leaves the text, and so any stored documents, unchanged.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_PASSWORD_CHANGE_REQUIRED = "passwordChangeReq";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_USER_ACCOUNT_MEMBER_OF_GROUP_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_OPERATION_TYPE = "operationType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_UUID = "uuid";
		/// <summary>
		/// The error handling name takes "nextScript", "nextLine" or "abort".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_ERROR_HANDLING = "errorHandling";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_EXECUTE_ON_INSTALL = "executeOnInstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_EXECUTE_ON_UNINSTALL = "executeOnUninstall";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_EXECUTE_ON_ROLLBACK = "executeOnRollback";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_EXECUTE_ON_LOGIN = "executeOnLogin";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_SCHEMA_VERSION = "schemaVersion";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_ID = "ID";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_MATCH_CASE = "matchCase";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_MATCH_WHOLE_WORD_ONLY = "matchWholeWordOnly";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_PRESERVE_CASE = "preserveCase";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SQL_SCRIPT_OPERATIONS_REPLACE_TEXT_REPLACE_ONCE_ONLY = "replaceOnceOnly";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_ALLOW_SCRIPT_SOURCE_ACCESS = "allowScriptSourceAccess";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_ALLOW_READ_ACCESS = "allowReadAccess";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_ALLOW_WRITE_ACCESS = "allowWriteAccess";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_ALLOW_DIRECTORY_BROWSING = "allowDirectoryBrowsing";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_LOG_VISITS = "logVisits";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_INDEX_THIS_RESOURCE = "indexThisResource";
		/// <summary>
		/// The execute permissions name takes "none", "scriptsOnly" or "scriptsAndExecutables", and
		/// the app protection name takes "low", "medium" or "high".
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_EXECUTE_PERMISSIONS = "executePermissions";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_APP_PROTECTION = "appProtection";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_SECURITY_INFO_ALLOW_ANONYMOUS_ACCESS = "allowAnonymousAccess";
		/// <summary>
		/// The authentication name takes one of four words, the last being
		/// "basicAndIntegratedWindows". That word contains "basic" and "integratedWindows" as
		/// substrings, so a Contains test matches three of the four.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_VIRTUAL_DIRECTORY_SECURITY_INFO_ACCESS_AUTHENTICATION_TYPE = "accessAuthenticationType";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_DEFAULT_DOCUMENTS_DOCUMENT_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_SECURITY_ACCOUNT_FOR_ANONYMOUS_ACCESS_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_SECURITY_ACCOUNT_FOR_ANONYMOUS_ACCESS_PASSWORD = "password";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_EXTENSION = "extension";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_SCRIPT_ENGINE = "scriptEngine";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_CHECK_FILE_EXISTS = "checkFileExists";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_SESSION_TIME_OUT = "sessionTimeOut";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_APS_SCRIPT_TIME_OUT = "APSScriptTimeOut";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_VERBS_ALLOW_ALL_VERBS = "allowAllVerbs";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_IIS_APPLICATION_MAPPING_VERB_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_UUID = "uuid";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_NAME = "name";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_TARGET = "target";
		/// <summary>
		/// The shortcut argument and working directory texts ("arguments", "workingDirectory") are
		/// longer than their constant names. "run" takes one of the three window words at the end.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_ARGS = "arguments";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_WORKDIR = "workingDirectory";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_HOTKEY = "hotKey";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_RUN = "run";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_DESC = "description";
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const string DIM_SHORTCUT_ADVERTISED = "advertised";
		/// <summary>
		/// From here on the constants are the allowed words of enumerated attributes, and none
		/// carries the JavaFlags attribute. Only these two operator words are uppercase, so with
		/// ordinal == the input "or" does not equal "OR".
		/// </summary>
		public const string DIM_CONDITION_SET_OPERATOR_OR = "OR";
		public const string DIM_CONDITION_SET_OPERATOR_AND = "AND";
		/// <summary>
		/// Six platform comparison words. "equal" and "notEqual" have the same text as the two
		/// string comparison operator constants below, so a switch over both enumerations cannot
		/// use both sets as case labels.
		/// </summary>
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_EQUAL = "equal";
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_NOT_EQUAL = "notEqual";
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_GREATER_THAN_OR_EQUAL_TO = "greaterThanOrEqualTo";
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_LESS_THAN_OR_EQUAL_TO = "lessThanOrEqualTo";
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_LESS_THAN = "lessThan";
		public const string DIM_TARGET_PLATFORM_COMPARISON_CONDITION_OPERATOR_GREATER_THAN = "greaterThan";
		public const string DIM_STRING_COMPARISON_CONDITION_OPERATOR_EQUAL = "equal";
		public const string DIM_STRING_COMPARISON_CONDITION_OPERATOR_NOT_EQUAL = "notEqual";
		/// <summary>
		/// All seven OS words are lowercase. Under an ordinal comparison, "Windows" does not match
		/// "windows".
		/// </summary>
		public const string DIM_PLATFORM_OS_WINDOWS = "windows";
		public const string DIM_PLATFORM_OS_LINUX = "linux";
		public const string DIM_PLATFORM_OS_HPUX = "hpux";
		public const string DIM_PLATFORM_OS_SOLARIS = "solaris";
		public const string DIM_PLATFORM_OS_AIX = "aix";
		public const string DIM_PLATFORM_OS_MACOS = "macos";
		public const string DIM_PLATFORM_OS_OS400 = "os400";
		/// <summary>
		/// Five architecture words. "x64" is not among them, although the file set and registry
		/// 64-bit names hold that text.
		/// </summary>
		public const string DIM_PLATFORM_ARCHITECTURE_X86 = "x86";
		public const string DIM_PLATFORM_ARCHITECTURE_IA64 = "ia64";
		public const string DIM_PLATFORM_ARCHITECTURE_AMD64 = "amd64";
		public const string DIM_PLATFORM_ARCHITECTURE_SPARC = "sparc";
		public const string DIM_PLATFORM_ARCHITECTURE_PARISC = "parisc";
		/// <summary>
		/// The only relationship word defined here is "requires".
		/// </summary>
		public const string DIM_DEPENDENCY_RELATIONSHIP_REQUIRES = "requires";
		/// <summary>
		/// "none" is also the value of DIM_DOT_NET_ASSEMBLY_SCAN_AT_BUILD_NONE,
		/// DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_EXECUTE_PERMISSIONS_NONE and
		/// DIM_IIS_SECURITY_INFO_ACCESS_AUTHENTICATION_NONE.
		/// </summary>
		public const string DIM_FILE_COM_REGISTRATION_NONE = "none";
		public const string DIM_FILE_COM_REGISTRATION_EXTRACT_AT_BUILD = "extractAtBuild";
		public const string DIM_FILE_COM_REGISTRATION_SELF_REGISTER = "selfRegister";
		public const string DIM_FILE_COM_REGISTRATION_REG_FREE = "regFree";
		/// <summary>
		/// "automatic" is also the value of DIM_WINDOWS_SERVICE_START_TYPE_AUTOMATIC. "ASCII" is
		/// the only uppercase word of the three file types.
		/// </summary>
		public const string DIM_FILE_ATTRIBUTES_FILE_TYPE_AUTOMATIC = "automatic";
		public const string DIM_FILE_ATTRIBUTES_FILE_TYPE_ASCII = "ASCII";
		public const string DIM_FILE_ATTRIBUTES_FILE_TYPE_BINARY = "binary";
		/// <summary>
		/// Three scan levels. "dependenciesAndProperties" ends with "properties" only in different
		/// case, so an ordinal EndsWith("properties") does not match it.
		/// </summary>
		public const string DIM_DOT_NET_ASSEMBLY_SCAN_AT_BUILD_DEPENDENCIES_AND_PROPERTIES = "dependenciesAndProperties";
		public const string DIM_DOT_NET_ASSEMBLY_SCAN_AT_BUILD_PROPERTIES = "properties";
		public const string DIM_DOT_NET_ASSEMBLY_SCAN_AT_BUILD_NONE = "none";
		public const string DIM_WINDOWS_SERVICE_START_TYPE_AUTOMATIC = "automatic";
		public const string DIM_WINDOWS_SERVICE_START_TYPE_ON_DEMAND = "onDemand";
		public const string DIM_WINDOWS_SERVICE_START_TYPE_BY_OS_LOADER = "byOSLoader";
		/// <summary>
		/// "system" is also the Windows flag name DIM_WINDOWS_PERMISSIONS_SYSTEM and the
		/// environment variable type DIM_ENVIRONMENT_VARIABLE_TYPE_SYSTEM. "disabled" below equals
		/// the user account name DIM_USER_ACCOUNT_DISABLED.
		/// </summary>
		public const string DIM_WINDOWS_SERVICE_START_TYPE_SYSTEM = "system";
		public const string DIM_WINDOWS_SERVICE_START_TYPE_DISABLED = "disabled";
		public const string DIM_WINDOWS_SERVICE_SERVICE_TYPE_OWN_PROCESS = "ownProcess";
		public const string DIM_WINDOWS_SERVICE_SERVICE_TYPE_SHARE_PROCESS = "shareProcess";
		/// <summary>
		/// The written words are shorter than the constant names. The constant for logging and
		/// restarting writes only "restart", and the one for logging and continuing writes only
		/// "continue".
		/// </summary>
		public const string DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_AND_RESTART = "restart";
		public const string DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_DISPLAY_MESSAGE_CONTINUE = "displayMessageAndContinue";
		public const string DIM_WINDOWS_SERVICE_ERROR_CONTROL_LOG_ERROR_AND_CONTINUE = "continue";
		/// <summary>
		/// These two words equal the service and load order group entry element texts, "service"
		/// and "loadOrderGroup".
		/// </summary>
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_DEPENDENCY_TYPE_SERVICE = "service";
		public const string DIM_WINDOWS_SERVICE_DEPENDENCIES_DEPENDENCY_TYPE_LOAD_ORDER_GROUP = "loadOrderGroup";
		/// <summary>
		/// Apart from "useSystem", these are written in the form of charset names. This class only
		/// stores the text and never turns it into a System.Text.Encoding.
		/// </summary>
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_USE_SYSTEM = "useSystem";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_UTF_8 = "UTF-8";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_UTF_ASCII = "UTF-ASCII";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_UTF_16 = "UTF-16";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_UTF_16BE = "UTF-16BE";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_UTF_16LE = "UTF-16LE";
		public const string DIM_ASCII_FILE_UPDATE_SET_FILE_ENCODING_ISO_8859_1 = "ISO-8859-1";
		/// <summary>
		/// "startOfFile" and "endOfFile" have the same text as the two not-found words further
		/// down.
		/// </summary>
		public const string DIM_ASCII_ACTION_POSITION_END_OF_FILE = "endOfFile";
		public const string DIM_ASCII_ACTION_POSITION_START_OF_FILE = "startOfFile";
		public const string DIM_ASCII_ACTION_POSITION_AT_LAST_SEARCH_POSITION = "atLastSearchPosition";
		/// <summary>
		/// Three occurrence words: "first", "last" and "every".
		/// </summary>
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_OCCURRENCE_FREQUENCY_FIRST = "first";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_OCCURRENCE_FREQUENCY_LAST = "last";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_OCCURRENCE_FREQUENCY_EVERY = "every";
		/// <summary>
		/// Five return positions. The three token positions differ in their leading words, so
		/// "startOfFirstToken" and "startOfLastToken" share the prefix "startOf" with
		/// "startOfLine".
		/// </summary>
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION_START_OF_LINE = "startOfLine";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION_END_OF_LINE = "endOfLine";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION_START_OF_FIRST_TOKEN = "startOfFirstToken";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION_START_OF_LAST_TOKEN = "startOfLastToken";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_POSITION_END_OF_LAST_TOKEN = "endOfLastToken";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_IF_NOT_FOUND_START_OF_FILE = "startOfFile";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_IF_NOT_FOUND_END_OF_FILE = "endOfFile";
		public const string DIM_ASCII_ACTION_SEARCH_TEXT_RETURN_IF_NOT_FOUND_NO_ACTION = "noAction";
		/// <summary>
		/// "addComment" is a prefix of "addCommentLine", so StartsWith("addComment") accepts both,
		/// and only equality separates them.
		/// </summary>
		public const string DIM_ASCII_ACTION_ADD_TEXT_OPERATION_ADD_LINE = "addLine";
		public const string DIM_ASCII_ACTION_ADD_TEXT_OPERATION_ADD_TOKEN = "addToken";
		public const string DIM_ASCII_ACTION_ADD_TEXT_OPERATION_ADD_COMMENT = "addComment";
		public const string DIM_ASCII_ACTION_ADD_TEXT_OPERATION_ADD_COMMENT_LINE = "addCommentLine";
		/// <summary>
		/// Delete and replace each have a line and a token form, mirroring the add operations
		/// without the comment variants.
		/// </summary>
		public const string DIM_ASCII_ACTION_DELETE_TEXT_OPERATION_DELETE_LINE = "deleteLine";
		public const string DIM_ASCII_ACTION_DELETE_TEXT_OPERATION_DELETE_TOKEN = "deleteToken";
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_OPERATION_REPLACE_LINE = "replaceLine";
		public const string DIM_ASCII_ACTION_REPLACE_TEXT_OPERATION_REPLACE_TOKEN = "replaceToken";
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_CREATE = "create";
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_REMOVE = "remove";
		public const string DIM_XML_ELEMENT_XML_ATTRIBUTE_UPDATE_OPERATION_APPEND = "append";
		/// <summary>
		/// The environment variable type takes "user" or "system", and the operation takes one of
		/// the four words below.
		/// </summary>
		public const string DIM_ENVIRONMENT_VARIABLE_TYPE_USER = "user";
		public const string DIM_ENVIRONMENT_VARIABLE_TYPE_SYSTEM = "system";
		public const string DIM_ENVIRONMENT_VARIABLE_OPERATION_APPEND = "append";
		public const string DIM_ENVIRONMENT_VARIABLE_OPERATION_PREPEND = "prepend";
		public const string DIM_ENVIRONMENT_VARIABLE_OPERATION_REPLACE = "replace";
		public const string DIM_ENVIRONMENT_VARIABLE_OPERATION_DELETE = "delete";
		public const string DIM_SYSTEM_ACCOUNT_ACCOUNT_SCOPE_LOCAL_MACHINE = "localMachine";
		public const string DIM_SYSTEM_ACCOUNT_ACCOUNT_SCOPE_DOMAIN = "domain";
		/// <summary>
		/// Windows spells these rights and privileges with a capital S, as in SeBackupPrivilege.
		/// These values begin with a lowercase "se", so an ordinal comparison against the Windows
		/// spelling does not match.
		/// </summary>
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INTERACTIVE_LOGON_RIGHT = "seInteractiveLogonRight";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_NETWORK_LOGON_RIGHT = "seNetworkLogonRight";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_BATCH_LOGON_RIGHT = "seBatchLogonRight";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SERVICE_LOGON_RIGHT = "seServiceLogonRight";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_TOKEN_PRIVILEGE = "seCreateTokenPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_ASSIGN_PRIMARY_TOKEN_PRIVILEGE = "seAssignPrimaryTokenPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_LOCK_MEMORY_PRIVILEGE = "seLockMemoryPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INCREASE_QUOTA_PRIVILEGE = "seIncreaseQuotaPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_UNSOLICITED_INPUT_PRIVILEGE = "seUnsolicitedInputPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_MACHINE_ACCOUNT_PRIVILEGE = "seMachineAccountPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_TCB_PRIVILEGE = "seTcbPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SECURITY_PRIVILEGE = "seSecurityPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_TAKE_OWNERSHIP_PRIVILEGE = "seTakeOwnershipPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_LOAD_DRIVER_PRIVILEGE = "seLoadDriverPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEM_PROFILE_PRIVILEGE = "seSystemProfilePrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEMTIME_PRIVILEGE = "seSystemtimePrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_PROFILE_SINGLE_PROCESS_PRIVILEGE = "seProfileSingleProcessPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_INCREASE_BASE_PRIORITY_PRIVILEGE = "seIncreaseBasePriorityPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_PAGEFILE_PRIVILEGE = "seCreatePagefilePrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CREATE_PERMANENT_PRIVILEGE = "seCreatePermanentPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_BACKUP_PRIVILEGE = "seBackupPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_RESTORE_PRIVILEGE = "seRestorePrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SHUTDOWN_PRIVILEGE = "seShutdownPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_DEBUG_PRIVILEGE = "seDebugPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_AUDIT_PRIVILEGE = "seAuditPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_SYSTEM_ENVIRONMENT_PRIVILEGE = "seSystemEnvironmentPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_CHANGE_NOTIFY_PRIVILEGE = "seChangeNotifyPrivilege";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_TYPE_REMOTE_SHUTDOWN_PRIVILEGE = "seRemoteShutdownPrivilege";
		/// <summary>
		/// The two privilege update words, "addPrivileges" and "removePrivileges".
		/// </summary>
		public const string DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_UPDATE_OPERATION_ADD_PRIVILEGES = "addPrivileges";
		public const string DIM_WINDOWS_LSA_PRIVILEGE_UPDATE_UPDATE_OPERATION_REMOVE_PRIVILEGES = "removePrivileges";
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_ERROR_HANDLING_NEXT_SCRIPT = "nextScript";
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_ERROR_HANDLING_NEXT_LINE = "nextLine";
		public const string DIM_SQL_SCRIPT_SET_SQL_SCRIPT_ERROR_HANDLING_ABORT = "abort";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_EXECUTE_PERMISSIONS_NONE = "none";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_EXECUTE_PERMISSIONS_SCRIPTS_ONLY = "scriptsOnly";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_EXECUTE_PERMISSIONS_SCRIPTS_AND_EXECUTABLES = "scriptsAndExecutables";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_APP_PROTECTION_LOW = "low";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_APP_PROTECTION_MEDIUM = "medium";
		public const string DIM_IIS_VIRTUAL_DIRECTORY_APPLICATION_INFO_APP_PROTECTION_HIGH = "high";
		public const string DIM_IIS_SECURITY_INFO_ACCESS_AUTHENTICATION_NONE = "none";
		public const string DIM_IIS_SECURITY_INFO_ACCESS_AUTHENTICATION_INTEGRATED_WINDOWS = "integratedWindows";
		public const string DIM_IIS_SECURITY_INFO_ACCESS_AUTHENTICATION_BASIC = "basic";
		public const string DIM_IIS_SECURITY_INFO_ACCESS_AUTHENTICATION_BASIC_AND_INTEGRATED_WINDOWS = "basicAndIntegratedWindows";
		/// <summary>
		/// Each run word ends in "Window", while the constant names end in NORMAL, MAXIMIZED or
		/// MINIMIZED. For example, the normal constant writes "normalWindow".
		/// </summary>
		public const string DIM_SHORTCUT_RUN_TYPE_NORMAL = "normalWindow";
		public const string DIM_SHORTCUT_RUN_TYPE_MAXIMIZED = "maximizedWindow";
		public const string DIM_SHORTCUT_RUN_TYPE_MINIMIZED = "minimizedWindow";
		/// <summary>
		/// Creating an instance gives nothing useful. C# forbids reading a const through an
		/// instance reference, so the strings are always reached as DimSchemaConst.NAME.
		/// </summary>
		public DimSchemaConst()
		{
		}
		/// <summary>
		/// Declared without new or override, this public virtual method hides the protected
		/// Object.MemberwiseClone, so outside code calling MemberwiseClone on this type reaches
		/// this version. Its attribute lists CloneNotSupportedException.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Runs before the copy and ignores the helper's return value. If the helper throws,
			// the exception leaves the method before any copy is made.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Object.MemberwiseClone makes a shallow copy of the instance's runtime type and
			// fields. This class declares no instance fields, so a plain DimSchemaConst copy
			// carries no data.
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Replaces the default .NET ToString result with whatever ObjectImpl.jloToString returns
		/// for this instance.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
