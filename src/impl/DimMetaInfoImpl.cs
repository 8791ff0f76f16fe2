using System;
using System.Runtime.InteropServices;
using com.minonex.dim;
using com.ms.vjsharp.cor;
namespace com.minonex.dim.impl {
/**
 * This class is a COM visible implementation of the DimMetaInfo object.
 */
[JavaInterfaces("1;com/minonex/dim/IDimMetaInfo;")]
[JavaFlags(32)]
[ComVisible(false)]
public class DimMetaInfoImpl : AbstractDimNameValuePair, IDimMetaInfo
{
    /**
     * This constructor creates a new wrapper for an existing DIM object.
     * It will be called by the DeveloperInstallationManifestImpl in
     * response to a getElement call.
     *
     * @param dim the DeveloperInstallationManifestImpl for which to return an implementation wrapper
     * @param parent the parent AbstractDimObject for whose children we're wrapped
     */
    [JavaFlags(4)]
    public DimMetaInfoImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
        : base(dim, parent)
    {
    }
    /**
     * This constructor creates a new wrapper around an as-yet-nonexistent
     * DIM object.  It will be called by the DeveloperInstallationManifestImpl in
     * response to a createElement call.
     *
     * @param name the unique name of the object in its scope
     * @param dim the DeveloperInstallationManifestImpl in which to return an implementation wrapper
     * @param parent the parent AbstractDimObject of its new delegate
     */
    [JavaFlags(4)]
    public DimMetaInfoImpl(String name, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
        : base(name, dim, parent)
    {
    }
    /**
     * Returns the element name for this object, as it exists in the
     * XML DIM.  The element name is used to determine whether
     * or not one DimObjectImpl is of the same type
     * as another.
     *
     * @return the element name for this object in the XML DIM
     */
    [JavaFlags(4)]
    public override String getElementName()
    {
        // Although the class is DimMetaInfoImpl, the element it reads and writes in the manifest
        // XML is runtimeVariable. Changing this string changes which existing elements count as
        // the same type as this object.
        return ("runtimeVariable");
    }
    /**
     * Gets the name element name.
     *
     * @return the name of the name element.
     */
    [JavaFlags(4)]
    public override String getNameElementName()
    {
        return ("name");
    }
    /**
     * Gets the value element name.
     *
     * @return the value name of the value element.
     */
    [JavaFlags(4)]
    public override String getValueElementName()
    {
        return ("value");
    }
    /**
     * Returns the description element name for this object, as it exists in the XML DIM.
     *
     * @return the description element name for this object in the XML DIM
     */
    [JavaFlags(4)]
    public override String getDescriptionElementName()
    {
        return ("description");
    }
    /**
     * Returns the name ofDIM name/value pair
     *
     * @return the name value for the property
     */
    public virtual String getName()
    {
        // The child element name is passed here as a literal rather than taken from
        // getNameElementName, so renaming the element means changing both places.
        return (base.getNameInternal("name"));
    }
    /**
     * Sets the object name.
     *
     * @param name name of the property
     * @exception DuplicateKeyException
     *      thrown if the name cannot be set to the specified value.
     */
    [JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
    public virtual void setName(String name)
    {
        // Throws DuplicateKeyException when the name cannot be set, such as when another runtime
        // variable in the same scope already has that name. In that case the name is not set.
        base.setNameInternal(name, "name");
    }
    /**
     * Returns the value of the DIM name/value pair.
     *
     * @return the value of name/value pair.
     */
    public virtual String getValue()
    {
        // The literal duplicates getValueElementName; keep the two in step.
        return (base.getValueInternal("value"));
    }
    /**
     * Sets the value of the name/value pair.
     *
     * @param value of the name/value pair.
     */
    public virtual void setValue(String value)
    {
        base.setValueInternal(value, "value");
    }
    /**
	 * Returns the description for this name/value pair.
	 *
	 * @return description for this name/value pair.
	 */
	public virtual String getDescription()
    {
        // The literal duplicates getDescriptionElementName; keep the two in step.
        return (base.getDescriptionInternal("description"));
    }
    /**
	 * Sets the description of the name/value pair.
	 *
	 * @param description to set as the description for theis name/value pair.
	 */
	public virtual void setDescription(String description)
    {
        base.setDescriptionInternal(description, "description");
    }
}
 // End of Class
}
 // End of Namespace
