/*
 * Base for conditions identified by a single string id. The id comes from the ID attribute during
 * parsing, must be non-blank by the time validateParse runs, and is written back as a required ID
 * attribute. No child nodes are read and no child content is written. setId renames through
 * changeUniqueIdentifier and passes every failure there, a blank argument included, to
 * handleAsDuplicateKeyException.
 */
namespace com.minonex.dim.impl {
	using System;
	using com.minonex.dim;
	using com.minonex.dim.factory;
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class AbstractDimCondition : com.minonex.dim.impl.AbstractExtensibleDimObject, IDimCondition {
	    /// <summary>
	    /// The first constructor leaves this empty, and validateParse rejects that unless an ID
	    /// attribute was read.
	    /// </summary>
	    private String id;

	    
	    public AbstractDimCondition(DeveloperInstallationManifestImpl dim, 
	                                AbstractDimObject parent) : base(dim, parent) {
	        // object instantiation
	        id = "";
	    } //AbstractDimCondition
	    

	    public AbstractDimCondition(String id, 
	                                DeveloperInstallationManifestImpl dim, 
	                                AbstractDimObject parent) : base(dim, parent) {
	        // object instantiation
	        this.id = id;
	    } //AbstractDimCondition

	    
	    public override void parseAttribute(IDimXmlAttribute attrib) {
	        //throws DimParseException {
	        String attribName = attrib.getLocalName();

	        // The match is case-sensitive, and any other attribute is ignored.
	        if (attribName.Equals("ID")) {
	            id = attrib.getValue();
	        }
	    } //parseAttribute

	    public override void parseChildNode(IDimXmlNode node) {
	        //throws DimParseException {
	    } //parseChildNode

	    
	    public override void validateParse(IDimXmlNode baseNode) {
	        //throws DimParseException {
	        // validate mandatory attributes
	        if ((id == null) || (id.Trim().Length == 0)) {
	            throw new DimParseException(
	                 LocalizedStringResolver.resolve(
	                   com.minonex.dim.i18n.DimResourcesConst.NAME,
	                   com.minonex.dim.i18n.DimResourcesConst.PARSE_ERROR_MISSING_ATTRIBUTE,
	                   new String[] { baseNode.getLocalName(), "ID" }));
	        } //if
	    } //validateParse

	    /* @return String */
	    public virtual String getId() {
	        return id;
	    } //getId


	    public virtual void setId(String id) {
	        //throws DuplicateKeyException {
	        try {
	            if ((id == null) || (id.Trim().Length == 0)) {
	                throw new System.ArgumentException(
	                        LocalizedStringResolver.resolve(
	                          com.minonex.dim.i18n.DimResourcesConst.NAME,
	                          com.minonex.dim.i18n.DimResourcesConst.INVALID_PARAMETER_EMPTY,
	                          new String[] { "id" }));
	            } //if
	    
	            // Setting the same id again skips the rename, so no unique-identifier check runs.
	            if (!id.Equals(this.id)) {
	                // The old id is passed before the field is overwritten, so if the rename
	                // throws, the field keeps its old value.
	                changeUniqueIdentifier(id, this.id, "id");
	                this.id = id;
	            } //if
	        } 
	        catch (Exception e) {
	            Exception t__;
	            t__ = e;
	            // Any exception from the try block ends up here, including the ArgumentException
	            // for a blank id.
	            handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(t__));
	        }
	    } //setId

	    
	    public override void writeAttributes(IDimXmlTextWriter writer) {
	        //throws DimWriteException {
	        writer.writeRequiredAttributeString("ID", id);
	    } //writeAttributes

	    
	    public override void writeInternal(IDimXmlTextWriter writer) {
	        //throws DimWriteException {
	    } //writeInternal
	} //class AbstractDimCondition
} //namespace com.minonex.dim.impl
