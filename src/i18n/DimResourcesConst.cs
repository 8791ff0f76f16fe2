/*
 * Holds the resource bundle name and the message keys that callers pass to
 * LocalizedStringResolver.resolve, for example NAME with PARSE_ERROR_MISSING_ATTRIBUTE and an
 * array holding an element name and an attribute name. The string value is what gets looked up,
 * not the constant's name, so renaming a constant is harmless while editing a value changes which
 * message is found. Keys are grouped by area: general input checks, parsing, writing, file store,
 * cache, and delete failures for particular types.
 */
namespace com.minonex.dim.i18n {
	using System;
	/// <summary>
	/// ComVisible(false) keeps this class hidden from COM clients even when the rest of the
	/// assembly is exposed to COM.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimResourcesConst   {
	    /// <summary>
	    /// Every resolve call in the condition and configuration-set classes passes this as its
	    /// first argument, naming the bundle the keys are looked up in. These are const fields, so
	    /// their values are copied into calling assemblies at compile time, and changing one means
	    /// rebuilding those callers.
	    /// </summary>
	    public const String NAME = "com.minonex.dim.i18n.DimResources";

	    public const String INVALID_UUID_TYPE = "invalidUuidType";
	    public const String INCOMPATIBLE_DIM_SCHEMA_VERSION = "incompatibleSchemaVersion";
	    public const String INVALID_ID_EXPRESSION = "invalidIdExpression";
	    public const String INVALID_INTEGER_STRING = "invalidIntegerString";

	    /// <summary>
	    /// The setters of the condition and configuration-set classes resolve
	    /// INVALID_PARAMETER_EMPTY and INVALID_PARAMETER_NULL with a one-element array holding the
	    /// parameter name, such as id, uuid or conditionSet.
	    /// </summary>
	    public const String INVALID_PARAMETER_EMPTY = "invalidParameter.empty";
	    public const String INVALID_PARAMETER_EMPTY_STRING =
	                            "invalidParameter.emptyString";
	    public const String INVALID_PARAMETER_NEGATIVE_VALUE =
	                            "invalidParameter.negativeValue";
	    public const String INVALID_PARAMETER_NULL = "invalidParameter.null";
	    public const String INVALID_PARAMETER_DUPLICATE_ID =
	                            "invalidParameter.duplicateId";

	    public const String UNKNOWN_ERROR_MESSAGE = "unknownErrorMessage";
	    public const String UNDEFINED_BUILD_VARIABLE = "undefinedBuildVariable";
	    public const String UNEXPECTED_ERROR =
	                            "ErrorManager.unexpectedError";

	    public const String PARSER_FACTORY_UNAVAILABLE =
	                            "parserFactoryUnavailable";

	    /// <summary>
	    /// PARSE_ERROR_MISSING_ATTRIBUTE is resolved with two arguments, the element's local name
	    /// and the attribute name. It is also used when the attribute is present but blank.
	    /// </summary>
	    public const String PARSE_ERROR_UNEXPECTED_XML_ROOT =
	                            "parseError.unexpectedXmlRoot";
	    public const String PARSE_ERROR_UNEXPECTED_XML_ELEMENT =
	                            "parseError.unexpectedXmlElement";
	    public const String PARSE_ERROR_MISSING_ATTRIBUTE =
	                            "parseError.missingAttribute";
	    public const String PARSE_ERROR_EMPTY_ATTRIBUTE =
	                            "parseError.emptyAttribute";
	    public const String PARSE_ERROR_MISSING_CHILD =
	                            "parseError.missingChild";
	    public const String PARSE_ERROR_EMPTY_ELEMENT =
	                            "parseError.emptyElement";
	    public const String PARSE_ERROR_UNKNOWN_ELEMENT_NODE =
	                            "parseError.unknownElementNode";
	    public const String PARSE_ERROR_UNKNOWN_CONFIGURABLE_ENTITY_NODE =
	                            "parseError.unknownConfigurableEntityNode";
	    public const String PARSE_ERROR_UNKNOWN_CONFIGURATION_SET_NODE =
	                            "parseError.unknownConfigurationSetNode";
	    public const String PARSE_ERROR_UNKNOWN_CONDITION_NODE =
	                            "parseError.unknownConditionNode";
	    public const String PARSE_ERROR_UNKNOWN_DEPENDENCY_NODE =
	                            "parseError.unknownDependencyNode";
	    public const String PARSE_ERROR_GENERAL_PARSE_FAILURE =
	                            "parseError.generalParseFailure";
	    public const String PARSE_ERROR_VALIDATION_FAILURE =
	                            "parseError.validationFailure";
	    public const String PARSE_ERROR_BROKEN_REFERENCE =
	                            "parseError.brokenReference";
	    public const String PARSE_ERROR_INVALID_ENUMERATION_VALUE =
	                            "parseError.invalidEnumerationValue";
	    public const String PARSE_ERROR_INVALID_INTEGER_VALUE =
	                            "parseError.invalidIntegerValue";

	    /// <summary>
	    /// The append-failure key ends in noCurrentElement, which the constant name does not show,
	    /// so match bundle entries by the value.
	    /// </summary>
	    public const String WRITE_ERROR_NULL_REQUIRED_ATTRIBUTE =
	                            "writeError.nullRequiredAttribute";
	    public const String WRITE_ERROR_ELEMENT_APPEND_FAILURE =
	                            "writeError.elementAppendFailure.noCurrentElement";

	    public const String INVALID_FILE_NAME =
	                            "DimFactory.invalidFileName";
	    public const String STORE_ERROR_COULD_NOT_DELETE =
	                          "DimFactory.storeError.couldNotDelete";
	    public const String STORE_ERROR_DIRECTORY_PATH =
	                           "DimFactory.storeError.directoryPath";
	    public const String STORE_ERROR_COULD_NOT_DELETE_PARENT =
	                           "DimFactory.storeError.couldNotDeleteParent";
	    /// <summary>
	    /// The warning constant maps to a key ending in errorWarning, so here too the value rather
	    /// than the name identifies the entry.
	    /// </summary>
	    public const String VALIDATION_MESSAGE_ERROR =
	                           "DimFactory.validationMessage.errorMessage";
	    public const String VALIDATION_MESSAGE_WARNING =
	                           "DimFactory.validationMessage.errorWarning";

	    public const String CACHE_ERROR_IDENTIFIER_NOT_IN_CACHE =
	                                "cache.identifierNotInCache";
	    public const String CACHE_ERROR_INCORRECT_IDENTIFIER =
	                                "cache.incorrectIdentifier";
	    public const String CACHE_ERROR_DELETE_ERROR_OPEN_REFS =
	                                "cache.deleteError.openReferences";
	    public const String CACHE_ERROR_DELETE_ERROR_NOT_OWNER =
	                                "cache.deleteError.notOwner";

	    /// <summary>
	    /// From here on, each key string begins with a class name followed by the failure, such as
	    /// a move failure or a delete failure on an assembly, driver or service file.
	    /// </summary>
	    public const String ASCII_ACTION_MOVE_FAILURE_ACTION_NOT_IN_LIST =
	       "DimASCIIFileUpdateSequenceImpl.moveFailure.actionNotInList";
	    public const String ASCII_FILE_UPDATE_MULTIPLE_REFS =
	        "DimASCIIFileUpdateSetImpl.multipleFileRefs";

	    public const String XML_FILE_UPDATE_MULTIPLE_REFS =
	        "DimXmlFileUpdateSetImpl.multipleFileRefs";

	    public const String DOT_NET_ASSEMBLY_DELETE_ERROR_ASSEMBLY_FILE =
	        "DimDotNetAssemblyImpl.deleteError.assemblyFile";

	    public const String DEVICE_DRIVER_DELETE_ERROR_INF_FILE =
	        "DimDeviceDriverImpl.deleteError.infFile";

	    public const String WINDOWS_SERVICE_DELETE_ERROR_SERVICE_FILE =
	        "DimWindowsServiceImpl.deleteError.winServiceFile";
	} //class DimResourcesConst
} //namespace com.minonex.dim.i18n
