/*
 * Base for configuration sets keyed by a uuid, each with an optional name, a transitive flag, and
 * links to one condition set and to supported languages and platforms. Only the uuid, name and
 * flag are held in fields. Every link is kept in a shared cache (condition set, language or
 * platform) against this object, so the getters, delete and the writers all read the links back
 * from those caches. Parsing hands each referenced id to a cache's queue method together with this
 * object instead of storing it, and validateParse then registers the uuid with the uuid cache.
 * Public methods wrap private Internal versions and route any exception to handleAsThrowable, or
 * to handleAsDuplicateKeyException in setUuid.
 */
namespace com.minonex.dim.impl {
	using System;
	using com.minonex.dim;
	using com.minonex.dim.factory;
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class AbstractDimConfigurationSet : com.minonex.dim.impl.AbstractExtensibleDimObject, IDimConfigurationSet {
	    /// <summary>
	    /// Empty after the first constructor. Neither constructor registers it with the uuid cache;
	    /// only validateParse and setUuid do.
	    /// </summary>
	    private String uuid;
	    private String configSetName;
	    private bool transitive;

	    /// <summary>
	    /// Serves both as the starting name in the constructors and as the default handed to
	    /// writeAttributeString when the name is written.
	    /// </summary>
	    private static readonly String
	                DEFAULT_CONFIGURATION_SET_NAME_VALUE;

	    /// <summary>
	    /// Default handed to writeAttributeBoolean; it equals the false value the constructors
	    /// assign.
	    /// </summary>
	    private const bool DEFAULT_TRANSITIVE_VALUE = false;

	    
	    public AbstractDimConfigurationSet(DeveloperInstallationManifestImpl dim, 
	                                       AbstractDimObject parent) : base(dim, parent) {
	        // object instantiation
	        configSetName = DEFAULT_CONFIGURATION_SET_NAME_VALUE;
	        transitive = false;
	        uuid = "";
	    } //AbstractDimConfigurationSet 


	    public AbstractDimConfigurationSet(String uuid, 
	                                       DeveloperInstallationManifestImpl dim, 
	                                       AbstractDimObject parent) : base(dim, parent) {
	        // object instantiation
	        configSetName = DEFAULT_CONFIGURATION_SET_NAME_VALUE;
	        transitive = false;
	        // The given uuid is stored as is, without the blank check and cache registration that
	        // setUuid performs.
	        this.uuid = uuid;
	    } //AbstractDimConfigurationSet

	    
	    
	    public override void parseAttribute(IDimXmlAttribute attrib)  {
	        //throws DimParseException {

	        String attribName = attrib.getLocalName();

	        // Names are matched case-sensitively, and attributes not listed here are ignored
	        // without error.
	        if (attribName.Equals("uuid")) {
	            uuid = attrib.getValue();
	        }
	        else if (attribName.Equals("configurationSetName")) {
	            configSetName = attrib.getValue();
	        }
	        else if (attribName.Equals("conditionSet")) {
	            String conditionSetId = attrib.getValue();

	            // A blank conditionSet counts as missing, and the error names the element through
	            // getElementName rather than through a node.
	            if ((conditionSetId == null) || (conditionSetId.Trim().Length == 0)) {
	                throw new DimParseException(
	                     LocalizedStringResolver.resolve(
	                       com.minonex.dim.i18n.DimResourcesConst.NAME,
	                       com.minonex.dim.i18n.DimResourcesConst.PARSE_ERROR_MISSING_ATTRIBUTE,
	                       new String[] { getElementName(), "conditionSet" }));
	            } //if
	
	           // Only the id goes to the condition-set cache, together with this object. No field
	           // holds the condition set, so getConditionSet later asks that cache for it.
	           getConditionSetCache().queueConditionSetReference(conditionSetId, this);
	        }
	        else if (attribName.Equals("transitive")) {
	            // The text is converted by DimUtils.convertStringToBoolean, so how unusual
	            // spellings turn out depends on that helper.
	            transitive = DimUtils.convertStringToBoolean(attrib.getValue());
	        } //if
	    } //parseAttribute


	    
	    public override void parseChildNode(IDimXmlNode node)  {
	        //throws DimParseException {
	        String nodeName = node.getLocalName();

	        // Children whose local name is null or not one of the two names below are skipped.
	        if (nodeName != null) {
	            if (nodeName.Equals("supportedLanguages")) {
	                parseSupportedLanguages(node);
	            }
	            else if (nodeName.Equals("supportedPlatforms")) {
	                parseSupportedPlatforms(node);
	            } //if
	        } //if
	    } //parseChildNode

	    
	    private void parseSupportedLanguages(IDimXmlNode node) {
	        //throws DimParseException {
	        DimLanguageCache cache = getLanguageCache();
	        // Only children named language are parsed; any other child of supportedLanguages is
	        // skipped.
	        java.util.Enumeration childEnum = node.children();

	        while (childEnum.hasMoreElements()) {
	            IDimXmlNode childNode = (IDimXmlNode)childEnum.nextElement();
	            String nodeName = childNode.getLocalName();

	            if ((nodeName != null) && nodeName.Equals("language")) {
	                parseSupportedLanguage(childNode, cache);
	            } //if
	        } //while
	    } //parseSupportedLanguages


	    private void parseSupportedLanguage(IDimXmlNode node,
	                                        DimLanguageCache languageCache) {
	        //throws DimParseException {
	        java.util.Enumeration attribEnum = node.attributes();

	        while (attribEnum.hasMoreElements()) {
	            IDimXmlAttribute attrib =
	                            (IDimXmlAttribute)attribEnum.nextElement();
	            String attribName = attrib.getLocalName();
	    
	            // Only the ref attribute counts. A blank ref fails the whole parse, with the
	            // language element's own name as the first message argument.
	            if ((attribName != null) && attribName.Equals("ref")) {
	                String languageId = attrib.getValue();
	                if ((languageId == null) || 
	                                     (languageId.Trim().Length == 0)) {
	                    throw new DimParseException(
	                                LocalizedStringResolver.resolve(
	                                    com.minonex.dim.i18n.DimResourcesConst.NAME,
	                                    com.minonex.dim.i18n.DimResourcesConst.PARSE_ERROR_MISSING_ATTRIBUTE,
	                                    new String[] {node.getLocalName(), "ref"}));
	                } //if
	
	                // The id is queued with the language cache against this set;
	                // getSupportedLanguages later reads the links back from that cache.
	                languageCache.queueLanguageReference(languageId, this);
	            } //if
	        } //while
	    } //parseSupportedLanguage

	    
	    /// <summary>
	    /// Mirrors the language parsing above, but reads platform child elements and uses the
	    /// platform cache.
	    /// </summary>
	    private void parseSupportedPlatforms(IDimXmlNode node) {
	        //throws DimParseException {
	        DimPlatformCache cache = getPlatformCache();
	        java.util.Enumeration childEnum = node.children();

	        while (childEnum.hasMoreElements()) {
	            IDimXmlNode childNode = (IDimXmlNode)childEnum.nextElement();
	            String nodeName = childNode.getLocalName();

	            if ((nodeName != null) && nodeName.Equals("platform")) {
	                parseSupportedPlatform(childNode, cache);
	            } //if
	        } //while
	    } //parseSupportedPlatforms


	    private void parseSupportedPlatform(IDimXmlNode node,
	                                        DimPlatformCache platformCache) {
	        //throws DimParseException {
	        java.util.Enumeration attribEnum = node.attributes();

	        while (attribEnum.hasMoreElements()) {
	            IDimXmlAttribute attrib =
	                            (IDimXmlAttribute)attribEnum.nextElement();
	            String attribName = attrib.getLocalName();
	    
	            // As with languages, only ref is read, and a blank value throws with the platform
	            // element's name.
	            if ((attribName != null) && attribName.Equals("ref")) {
	                String platformId = attrib.getValue();
	                if ((platformId == null) || 
	                                     (platformId.Trim().Length == 0)) {
	                    throw new DimParseException(
	                                   LocalizedStringResolver.resolve(
	                                       com.minonex.dim.i18n.DimResourcesConst.NAME,
	                                       com.minonex.dim.i18n.DimResourcesConst.PARSE_ERROR_MISSING_ATTRIBUTE,
	                                       new String[] {node.getLocalName(), "ref"}));
	                } //if
	
	                // Queued by id like languages; no field on this object records it.
	                platformCache.queuePlatformReference(platformId, this);
	            } //if
	        } //while
	    } //parseSupportedPlatform


	    /// <summary>
	    /// A parsed set must carry a uuid. It is registered with the uuid cache, as setUuid does,
	    /// so a malformed or repeated uuid fails the parse.
	    /// </summary>
	    public override void validateParse(IDimXmlNode baseNode) {
	        //throws DimParseException {
	        if ((uuid == null) || (uuid.Trim().Length == 0)) {
	            // The blank check comes first, so an empty uuid never reaches the uuid cache.
	            throw new DimParseException(
	                 LocalizedStringResolver.resolve(
	                   com.minonex.dim.i18n.DimResourcesConst.NAME,
	                   com.minonex.dim.i18n.DimResourcesConst.PARSE_ERROR_MISSING_ATTRIBUTE,
	                   new String[] { baseNode.getLocalName(), "uuid" }));
	        } //if

	        try {
	            // The uuid goes to the cache with the label uuid. Any exception from the cache is
	            // wrapped into a DimParseException, so callers of validateParse see a single
	            // exception type.
	            getUuidCache().addUuid(uuid, "uuid");
	        }
	        catch (Exception e) {
	            throw new DimParseException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
	        } //try
	    } //validateParse


	    /// <summary>
	    /// The base object is deleted first. Then the uuid is released from the uuid cache, and
	    /// each language, platform and condition-set link held for this set is removed from its
	    /// cache.
	    /// </summary>
	    public override void delete() {
	        //throws DimException {
	        base.delete();

	        getUuidCache().removeUuid(uuid);

	        // remove references
	        IDimLanguage[] languages = getSupportedLanguagesInternal();
	        
	        int n;
	        // Each language the cache returned is unlinked in turn; an empty array skips the loop.
	        for (n=0; n < languages.Length; n++) {
	            removeSupportedLanguageInternal(languages[n]);
	        } //for
	    
	        IDimPlatform[] platforms = getSupportedPlatformsInternal();
	        for (int i=0; i < platforms.Length; i++) {
	            removeSupportedPlatformInternal(platforms[i]);
	        } //for

	        removeConditionSetInternal();
	    } //delete

	    /* @return String */
	    public virtual String getUuid() {
	        return uuid;
	    } //getUuid


	    public virtual void setUuid(String uuid)  {
	        //throws DuplicateKeyException {
	        try {
	            if ((uuid == null) || (uuid.Trim().Length == 0)) {
	                throw new System.ArgumentException(
	                        LocalizedStringResolver.resolve(
	                          com.minonex.dim.i18n.DimResourcesConst.NAME,
	                          com.minonex.dim.i18n.DimResourcesConst.INVALID_PARAMETER_EMPTY,
	                          new String[] { "uuid" }));
	            } //if
	    
	            // An unchanged uuid skips all cache work, so re-setting the current value never
	            // calls addUuid with a uuid this set already holds.
	            if (!uuid.Equals(this.uuid)) {
	                // The new uuid is added before the old one is removed. If the add throws, the
	                // old uuid stays registered and the field keeps its old value.
	                getUuidCache().addUuid(uuid, "uuid");
	                getUuidCache().removeUuid(this.uuid);
	                // changeUniqueIdentifier gets the new value, the old value and the label, and
	                // runs before the field is assigned on the next line.
	                changeUniqueIdentifier(uuid, this.uuid, "uuid");
	                this.uuid = uuid;
	            } //if
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            // The ArgumentException for a blank uuid lands here too, so callers see it only as
	            // whatever handleAsDuplicateKeyException produces.
	            handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //setUuid

	    /* @return String */
	    public virtual String getConfigurationSetName() {
	        return configSetName;
	    } //getConfigurationSetName


	    /// <summary>
	    /// No check is made, so null or blank names are stored as given.
	    /// </summary>
	    public virtual void setConfigurationSetName(String configSetName) {
	        this.configSetName = configSetName;
	    } //setConfigurationSetName

	    
	    public virtual void setConditionSet(IDimConditionSet conditionSet) {
	        //throws DimException {
	        try {
	            // A null condition set is rejected here; removeConditionSet is the way to clear
	            // the link.
	            if (conditionSet == null) {
	                throw new System.ArgumentException(
	                         LocalizedStringResolver.resolve(
	                           com.minonex.dim.i18n.DimResourcesConst.NAME,
	                           com.minonex.dim.i18n.DimResourcesConst.INVALID_PARAMETER_NULL,
	                           new String[] { "conditionSet" }));
	            } //if

	            DimConditionSetCache cache = getConditionSetCache();

	            IDimConditionSet currentConditionSet = getConditionSetInternal();
	            // The current link is dropped before the new one is added, because
	            // getConditionSetInternal reads only the first linked set and would ignore an
	            // extra link.
	            if (currentConditionSet != null) {
	                cache.removeReference(currentConditionSet, this);
	            } //if

	            cache.addReference(conditionSet, this);
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //setConditionSet

	    
	    public virtual IDimConditionSet getConditionSet() {
	        //throws DimException {
	        try {
	            return getConditionSetInternal();
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	            // Reached only if handleAsThrowable returns instead of throwing; the caller then
	            // gets null.
	            return null;
	        }
	    } //getConditionSet


	    private IDimConditionSet getConditionSetInternal() {
	        //throws DimException {
	        IDimConditionSet conditionSet = null;

	        // If the cache returns null or an empty array, the result is null; otherwise the first
	        // entry is used and any others are ignored.
	        IDimConditionSet[] conditionSets = getConditionSetCache().getReferencedConditionSets(this);
	        if ((conditionSets != null) && (conditionSets.Length > 0)) {
	            conditionSet = conditionSets[0];
	        } //if

	        return conditionSet;
	    } //getConditionSetInternal


	    public virtual void removeConditionSet() {
	        //throws DimException {
	        try {
	            removeConditionSetInternal();
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //removeConditionSet


	    private void removeConditionSetInternal() {
	        //throws DimException {
	        IDimConditionSet conditionSet = getConditionSetInternal();
	        // With no linked condition set there is nothing to remove, so the call does nothing.
	        if (conditionSet != null) {
	            getConditionSetCache().removeReference(conditionSet, this);
	        } //if
	    } //removeConditionSetInternal

	    
	    public virtual void addSupportedLanguage(IDimLanguage language) {
	        //throws DimException {
	        try {
	            // There is no null check here. The language goes to the cache as is, and any
	            // exception the cache raises goes to handleAsThrowable.
	            getLanguageCache().addReference(language, this);
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //addSupportedLanguage

	    
	    public virtual IDimLanguage[] getSupportedLanguages() {
	        //throws DimException {
	        try {
	            return getSupportedLanguagesInternal();
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	            return null;
	        }
	    } //getSupportedLanguages

	    
	    private IDimLanguage[] getSupportedLanguagesInternal() {
	        //throws DimException {
	        return getLanguageCache().getReferencedLanguages(this);
	    } //getSupportedLanguagesInternal

	    
	    public virtual void removeSupportedLanguage(IDimLanguage language) {
	        //throws DimException {
	        try {
	            removeSupportedLanguageInternal(language);
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //removeSupportedLanguage


	    public virtual void removeAllSupportedLanguages() {
	        //throws DimException {
	        try {
	            // The array is fetched once, then each returned language is unlinked from this
	            // set; an empty array removes nothing.
	            IDimLanguage[] languages = getSupportedLanguagesInternal();

	            for (int n=0; n < languages.Length; n++) {
	                removeSupportedLanguageInternal(languages[n]);
	            } //for
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //removeAllSupportedLanguages


	    private void removeSupportedLanguageInternal(IDimLanguage language)  {
	        //throws DimException {
	        getLanguageCache().removeReference(language, this);
	    } //removeSupportedLanguageInternal

	    
	    public virtual void addSupportedPlatform(IDimPlatform platform)  {
	        //throws DimException {
	        try {
	            getPlatformCache().addReference(platform, this);
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //addSupportedPlatform

	    
	    public virtual IDimPlatform[] getSupportedPlatforms() {
	        //throws DimException {
	        try {
	            return getSupportedPlatformsInternal();
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	            return null;
	        }
	    } //getSupportedPlatforms


	    private IDimPlatform[] getSupportedPlatformsInternal() {
	        //throws DimException {
	        return getPlatformCache().getReferencedPlatforms(this);
	    } //getSupportedPlatformsInternal

	    
	    public virtual void removeSupportedPlatform(IDimPlatform platform) {
	        //throws DimException {
	        try {
	            removeSupportedPlatformInternal(platform);
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //removeSupportedPlatform


	    public virtual void removeAllSupportedPlatforms() {
	        //throws DimException {
	        try {
	            // Same pattern as for languages: fetch the linked platforms once, then unlink
	            // each.
	            IDimPlatform[] platforms = getSupportedPlatformsInternal();
	            for (int n=0; n < platforms.Length; n++) {
	                removeSupportedPlatformInternal(platforms[n]);
	            } //for
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //removeAllSupportedPlatforms


	    private void removeSupportedPlatformInternal(IDimPlatform platform)  {
	        //throws DimException {
	        getPlatformCache().removeReference(platform, this);
	    } //removeSupportedPlatformInternal


	    /* @return boolean */
	    public virtual bool isTransitive() {
	        return transitive;
	    } //isTransitive


	    public virtual void setTransitive(bool isTransitive) {
	        transitive = isTransitive;
	    } //setTransitive

	    
	    public override void writeAttributes(IDimXmlTextWriter writer)  {
	        //throws DimWriteException {
	        writer.writeRequiredAttributeString("uuid", uuid);
	        // The name and the transitive flag are passed with their defaults as the third
	        // argument, unlike the uuid, which is required.
	        writer.writeAttributeString("configurationSetName",
	                                     configSetName,
	                                     DEFAULT_CONFIGURATION_SET_NAME_VALUE);

	        // The conditionSet attribute appears only when a link exists. It holds the linked
	        // set's id, the same value parseAttribute queues when the document is read back.
	        IDimConditionSet conditionSet = getConditionSetInternal();
	        if (conditionSet != null) {
	            writer.writeRequiredAttributeString("conditionSet",
	                                                 conditionSet.getId());
	        } //if

	        writer.writeAttributeBoolean("transitive",
	                                      transitive,
	                                      DEFAULT_TRANSITIVE_VALUE);
	    } //writeAttributes

	    
	    public override void writeInternal(IDimXmlTextWriter writer) {
	        //throws DimWriteException {
	        IDimLanguage[] languages = getSupportedLanguagesInternal();
	        int n;
	        // The wrapper element is written only when at least one language is linked. For two
	        // linked languages this gives supportedLanguages with two language elements, each
	        // carrying its id in ref, the same shape the parse methods read.
	        if (languages.Length > 0) {
	            writer.writeStartElement("supportedLanguages");
	            for (n=0; n < languages.Length; n++) {
	                writer.writeStartElement("language");
	                writer.writeRequiredAttributeString("ref",
	                                                     languages[n].getId());
	                // Each writeStartElement is closed by a matching writeEndElement: the inner
	                // one per language, the outer one after the loop.
	                writer.writeEndElement();
	            } //for
	            writer.writeEndElement();
	        } //if

	        IDimPlatform[] platforms = getSupportedPlatformsInternal();
	        // Platforms follow the same rule: the wrapper only when the array is non-empty, then
	        // one platform element with a ref per entry.
	        if (platforms.Length > 0) {
	            writer.writeStartElement("supportedPlatforms");
	            for (int i=0; i < platforms.Length; i++) {
	                writer.writeStartElement("platform");
	                writer.writeRequiredAttributeString("ref",
	                                                     platforms[i].getId());
	                writer.writeEndElement();
	            } //for
	            writer.writeEndElement();
	        } //if
	    } //writeInternal
	} //class AbstractDimConfigurationSet
} //namespace com.minonex.dim.impl
