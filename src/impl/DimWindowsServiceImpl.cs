/*
 * Models one Windows service entry in an installation manifest: it reads the entry from XML,
 * checks it, lets callers edit it, and writes it back as XML. Parsing goes through parseAttribute
 * for attributes and parseChildNode for child elements, and then validateParse checks what must be
 * present or non-blank. The service file is not held in a field. It is a reference registered in
 * the shared file cache under this object, and it is read back as the first file the cache lists
 * for it. Service and load-order-group dependencies are kept as Hashtable keys, so a name appears
 * only once. The write methods use the same element and attribute names the parse methods read, so
 * written output parses back.
 */
using com.minonex.dim.util;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl
{
public class DimWindowsServiceImpl : AbstractDimFileSet, IDimWindowsService
{
    /// <summary>
    /// Name of the XML element for this object, returned by getElementName and also put into the
    /// missing-attribute parse error.
    /// </summary>
    public const string ELEMENT_NAME           = "windowsService";
    
    /// <summary>
    /// The display name starts as a single space, not as an empty string or null, and
    /// writeAttributes passes this same value as the attribute's default.
    /// </summary>
    private static readonly string DEFAULT_DISPLAY_NAME_VALUE = " ";
    
    private static readonly WindowsServiceStartType DEFAULT_START_TYPE_VALUE = 
            WindowsServiceStartType.ON_DEMAND;
            
    private static readonly WindowsServiceType DEFAULT_SERVICE_TYPE_VALUE = 
            WindowsServiceType.OWN_PROCESS;
            
    /// <summary>
    /// Null here means no load order group; validateParse and setLoadOrderGroup accept null but
    /// reject a blank string.
    /// </summary>
    private static readonly string DEFAULT_LOAD_ORDER_GROUP_VALUE = null;
    private static readonly string DEFAULT_ARGUMENTS_VALUE = "";
    private const bool DEFAULT_INTERACT_WITH_DESKTOP_VALUE = false;
    
    private static readonly WindowsServiceErrorControlType DEFAULT_ERROR_CONTROL_TYPE_VALUE = 
            WindowsServiceErrorControlType.LOG_ERROR_DISPLAY_MESSAGE_CONTINUE;
            
    /// <summary>
    /// Null means no user name is set, and writeInternal then leaves out the userName element.
    /// </summary>
    private static readonly string DEFAULT_USER_NAME_VALUE = null;
    private static readonly string DEFAULT_PASSWORD_VALUE = "";
    private static readonly string DEFAULT_DESCRIPTION_VALUE = "";
    
    
    private string                                   serviceName;
    private string                                   displayName;
    private WindowsServiceStartType                  startType;
    private WindowsServiceType                       serviceType;
    private string                                   loadOrderGroup;
    private string                                   arguments;
    private bool                                     interactWithDesktop;
    private WindowsServiceErrorControlType           errorControlType;
    private string                                   userName;
    private string                                   password;
    private string                                   description;
    /// <summary>
    /// Keys are the dependency names; every value is an empty string, so the table works as a set
    /// without duplicates.
    /// </summary>
    private java.util.Hashtable                      serviceDependencies;
    private java.util.Hashtable                      loadOrderGroupDependencies;
    
    /// <summary>
    /// Set only when parseAttribute meets the windowsServiceFile attribute; validateParse fails if
    /// it is still false.
    /// </summary>
    private bool                                     serviceFileParsed;

    /**
     * @exception DimException
     */
    public DimWindowsServiceImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
        : base(dim, parent)
    {
        // serviceName is not set by this constructor and stays null until parsed or set, which
        // validateParse rejects.
        displayName = DimWindowsServiceImpl.DEFAULT_DISPLAY_NAME_VALUE;
        startType = DimWindowsServiceImpl.DEFAULT_START_TYPE_VALUE;
        serviceType = DimWindowsServiceImpl.DEFAULT_SERVICE_TYPE_VALUE;
        loadOrderGroup = DimWindowsServiceImpl.DEFAULT_LOAD_ORDER_GROUP_VALUE;
        arguments = DimWindowsServiceImpl.DEFAULT_ARGUMENTS_VALUE;
        interactWithDesktop = DimWindowsServiceImpl.DEFAULT_INTERACT_WITH_DESKTOP_VALUE;
        errorControlType = DimWindowsServiceImpl.DEFAULT_ERROR_CONTROL_TYPE_VALUE;
        userName = DimWindowsServiceImpl.DEFAULT_USER_NAME_VALUE;
        password = DimWindowsServiceImpl.DEFAULT_PASSWORD_VALUE;
        description = DimWindowsServiceImpl.DEFAULT_DESCRIPTION_VALUE;
        serviceDependencies = new java.util.Hashtable();
        loadOrderGroupDependencies = new java.util.Hashtable();
        
        serviceFileParsed = false;
    }
    
    /**
     * @exception DimException
     */
    public DimWindowsServiceImpl(string uuid, string serviceName, 
            DeveloperInstallationManifestImpl dim, AbstractDimObject parent) 
            : base(uuid, dim, parent)
    {
        // Same defaults as the other constructor, kept in step by hand.
        displayName = DimWindowsServiceImpl.DEFAULT_DISPLAY_NAME_VALUE;
        startType = DimWindowsServiceImpl.DEFAULT_START_TYPE_VALUE;
        serviceType = DimWindowsServiceImpl.DEFAULT_SERVICE_TYPE_VALUE;
        loadOrderGroup = DimWindowsServiceImpl.DEFAULT_LOAD_ORDER_GROUP_VALUE;
        arguments = DimWindowsServiceImpl.DEFAULT_ARGUMENTS_VALUE;
        interactWithDesktop = DimWindowsServiceImpl.DEFAULT_INTERACT_WITH_DESKTOP_VALUE;
        errorControlType = DimWindowsServiceImpl.DEFAULT_ERROR_CONTROL_TYPE_VALUE;
        userName = DimWindowsServiceImpl.DEFAULT_USER_NAME_VALUE;
        password = DimWindowsServiceImpl.DEFAULT_PASSWORD_VALUE;
        description = DimWindowsServiceImpl.DEFAULT_DESCRIPTION_VALUE;
        serviceDependencies = new java.util.Hashtable();
        loadOrderGroupDependencies = new java.util.Hashtable();
        
        serviceFileParsed = false;
        // Stored as given, without the blank check that setServiceName applies.
        this.serviceName = serviceName;
    }

    public override string getElementName()
    {
        return DimWindowsServiceImpl.ELEMENT_NAME;
    }
    
    /**
     * @exception DimParseException
     */
    public override void parseAttribute(IDimXmlAttribute attrib)
    {
        // The base class handles its own attributes first; a name this class does not recognise is
        // ignored.
        base.parseAttribute(attrib);
        string localName = attrib.getLocalName();
        
        if (localName != null)
        {
            // The attribute value is a reference id into the file cache, not a path.
            if (localName == "windowsServiceFile")
            {
                string refID = attrib.getValue();
                
                // A null, empty or whitespace-only id is rejected here, so the cache never gets a
                // blank reference.
                if (refID == null || refID.Trim().Length == 0)
                    throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.missingAttribute",
																					 new string[]{ ELEMENT_NAME, "windowsServiceFile" }));
                    
                // The file is only queued by id here; it is registered under this object later by
                // the cache, which is why the flag is set now and not from the cache.
                getFileCache().queueFileReference(refID, this);
                serviceFileParsed = true;
            }
            else if (localName == "serviceName")
                serviceName = attrib.getValue();
            
            else if (localName == "displayName")
                displayName = attrib.getValue();
                
            else if (localName == "serviceType")
            {
                string value = attrib.getValue();
                
                // Matching compares the attribute value with each constant's XML string using C#
                // value equality; any other value, including null, raises an invalid-enumeration
                // error naming the attribute and the value.
                if (WindowsServiceType.OWN_PROCESS.getXmlString() == value)
                    serviceType = WindowsServiceType.OWN_PROCESS;
                else if (WindowsServiceType.SHARE_PROCESS.getXmlString() == value)
                    serviceType = WindowsServiceType.SHARE_PROCESS;
                else
                    throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.invalidEnumerationValue",
																					 new string[]{ localName, value }));
            }
            
            
            else if (localName == "startType")
            {
                string value = attrib.getValue();
                
                // Same pattern as serviceType across five start types; a later startType attribute
                // would overwrite an earlier one.
                if (WindowsServiceStartType.AUTOMATIC.getXmlString() == value)
                    startType = WindowsServiceStartType.AUTOMATIC;
                else if (WindowsServiceStartType.ON_DEMAND.getXmlString() == value)
                    startType = WindowsServiceStartType.ON_DEMAND;
                else if (WindowsServiceStartType.BY_OS_LOADER.getXmlString() == value)
                    startType = WindowsServiceStartType.BY_OS_LOADER;
                else if (WindowsServiceStartType.SYSTEM.getXmlString() == value)
                    startType = WindowsServiceStartType.SYSTEM;
                else if (WindowsServiceStartType.DISABLED.getXmlString() == value)
                    startType = WindowsServiceStartType.DISABLED;
                else
                    throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.invalidEnumerationValue",
																					 new string[]{ localName, value }));
            }
            
            
            else if (localName == "errorControlType")
            {
                string value = attrib.getValue();
                
                if (WindowsServiceErrorControlType.LOG_ERROR_AND_RESTART.getXmlString() == value)
                    errorControlType = WindowsServiceErrorControlType.LOG_ERROR_AND_RESTART;
                else if (WindowsServiceErrorControlType.LOG_ERROR_DISPLAY_MESSAGE_CONTINUE.getXmlString() == value)
                    errorControlType = WindowsServiceErrorControlType.LOG_ERROR_DISPLAY_MESSAGE_CONTINUE;
                else if (WindowsServiceErrorControlType.LOG_ERROR_AND_CONTINUE.getXmlString() == value)
                    errorControlType = WindowsServiceErrorControlType.LOG_ERROR_AND_CONTINUE;
                else
                    throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.invalidEnumerationValue",
																					 new string[]{ localName, value }));
            }
        }
    }

    /**
     * @exception DimParseException
     */
    public override void parseChildNode(IDimXmlNode child)
    {
        // The base class handles its own children first; unknown child names are ignored, and a
        // repeated child overwrites the earlier value.
        base.parseChildNode(child);
        string localName = child.getLocalName();
        
        if (localName != null)
        {
            if (localName == "description")
                description = child.getInnerText();
            
            else if (localName == "loadOrderGroup")
                loadOrderGroup = child.getInnerText();
            
            else if (localName == "dependencies")
                parseDependencies(child);
            
            else if (localName == "arguments")
                arguments = child.getInnerText();
            
            else if (localName == "interactWithDesktop")
                interactWithDesktop = com.minonex.dim.impl.DimUtils.convertStringToBoolean(child.getInnerText());
            
            else if (localName == "userName")
                userName = child.getInnerText();
            
            else if (localName == "password")
                password = child.getInnerText();
        }
    }
    
    /**
     * @exception DimParseException
     */
    private void parseDependencies(IDimXmlNode node)
    {
        // Walks the dependencies element; only services and loadOrderGroups children are read, and
        // if either appears more than once their names merge into the same table.
        java.util.Enumeration enumeration = node.children();
        
        while (enumeration.hasMoreElements())
        {
            IDimXmlNode child = (IDimXmlNode) enumeration.nextElement();
            string localName = child.getLocalName();
            
            if (localName != null)
            {
                if (localName == "services")
                    parseServiceDependencies(child);               
                else if (localName == "loadOrderGroups")
                    parseLoadOrderGroupDependencies(child);         
            }
        }
    }

    /**
     * @exception DimParseException
     */
    private void parseServiceDependencies(IDimXmlNode node)
    {
        // Reads service elements inside services and takes each one's name attribute.
        parseDependencies(node, "service", "name", serviceDependencies);
    }
    
    /**
     * @exception DimParseException
     */
    private void
		      parseLoadOrderGroupDependencies(IDimXmlNode node)
    {
        parseDependencies(node, "loadOrderGroup", "name", loadOrderGroupDependencies);
    }
    
    /**
     * @exception DimParseException
     */
    private void parseDependencies(IDimXmlNode node, string depNodeName, 
            string depNameNodeName, java.util.Hashtable dependencies)
    {
        // Only children whose local name equals depNodeName are passed on; other children are
        // skipped.
        java.util.Enumeration enumeration = node.children();
        
        while (enumeration.hasMoreElements())
        {
            IDimXmlNode child = (IDimXmlNode) enumeration.nextElement();
            string localName = child.getLocalName();
            
            if (localName != null && localName == depNodeName)
                parseDependency(child, depNameNodeName, dependencies);         
        }
    }
    
    /**
     * @exception DimParseException
     */
    private void parseDependency(IDimXmlNode node, string depNameNodeName, 
			java.util.Hashtable dependencies)
    {
        // Scans every attribute of one dependency element and keeps those whose local name equals
        // depNameNodeName.
        java.util.Enumeration enumeration = node.attributes();
        
        while (enumeration.hasMoreElements())
        {
            IDimXmlAttribute attrib = (IDimXmlAttribute) enumeration.nextElement();
            string localName = attrib.getLocalName();
            
            if (localName != null && localName == depNameNodeName)
            {
                string value = attrib.getValue();
                
                // A null value is skipped and a name already present is not added again, so
                // listing the service A twice gives one entry.
                if (value != null && !dependencies.containsKey(value))
                    dependencies.put(value, "");
            }
        }
    }

    /**
     * @exception DimParseException
     */
    public override void validateParse(IDimXmlNode baseNode)
    {
        // The checks run in a fixed order and the first failure throws: the service file, then
        // serviceName null, then serviceName blank, then a blank loadOrderGroup, then a blank
        // userName.
        base.validateParse(baseNode);
        
        if (!serviceFileParsed)
            throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.missingAttribute",
																					 new string[]{ baseNode.getLocalName(), "windowsServiceFile" }));
        
        // A null serviceName means neither a constructor nor the serviceName attribute supplied
        // one.
        if (serviceName == null)
            throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.missingAttribute",
																					 new string[]{ baseNode.getLocalName(), "serviceName" }));
            
        if (serviceName.Trim().Length == 0)
            throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.emptyAttribute",
																					 new string[]{ baseNode.getLocalName(), "serviceName" }));
            
        // Null is allowed because it means absent; only a present but whitespace-only value fails.
        // The userName check below works the same way.
        if (loadOrderGroup != null && loadOrderGroup.Trim().Length == 0)
            throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.emptyAttribute",
																					 new string[]{ baseNode.getLocalName(), "loadOrderGroup" }));
            
        if (userName != null && userName.Trim().Length == 0)
            throw new DimParseException(
							LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																					 "parseError.emptyAttribute",
																					 new string[]{ baseNode.getLocalName(), "userName" }));  
    }
    
    /**
     * @exception DimException
     */
    public override void delete()
    {
        // The service file reference is released in the cache before the base delete runs.
        removeWindowsServiceFileInternal();
        base.delete();
    }
    
    public virtual void setWindowsServiceFile(IDimFile file)
    {
        try
        {
            // Every exception in this try, including this argument check, is caught below and
            // passed to handleAsThrowable.
            if (file == null)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.null",
																						   new string[]{ "file" }));
                                    
            string fileRefID = file.getRefId();
            		
            // A file without a usable reference id is given a fresh one, so the cache and the
            // windowsServiceFile attribute always have an id to use.
            if (fileRefID == null || fileRefID.Trim().Length == 0)
                file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());

            DimFileCache cache = getFileCache();
            IDimFile oldFile = getWindowsServiceFileInternal();
            
            // The old reference is removed before the new one is added, because the getter returns
            // the first file the cache lists for this object; if the old one stayed, it could
            // still come back first.
            if (oldFile != null)
              	cache.removeReference(oldFile, this);
            
            // If file is the same object as oldFile, it is removed and then added again.
            cache.addReference(file, this);
        }
        catch (System.Exception e)
        {
            // The exception is wrapped and handed to handleAsThrowable, which decides whether it
            // reaches the caller.
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual IDimFile getWindowsServiceFile()
    {
        try
        {
            return getWindowsServiceFileInternal();
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
            // Reached only when handleAsThrowable returns without throwing.
            return null;
        }
    }
    
    private IDimFile getWindowsServiceFileInternal()
    {
        IDimFile winServiceFile = null;       
        // All files the cache holds for this object are fetched, and only the first is taken as
        // the service file.
        IDimFile[] files = getFileCache().getReferencedFiles(this);
        
        // A null or empty array gives null, which means no service file is set.
        if (files != null && files.Length > 0)          
            winServiceFile = files[0];
            
        return winServiceFile;
    }
    
    private void removeWindowsServiceFileInternal()
    {
        IDimFile winServiceFile = getWindowsServiceFileInternal();
        
        if (winServiceFile != null)
            getFileCache().removeReference(winServiceFile, this);
    }
    
    /**
     * @exception DimException
     */
    public override void deleteFile(IDimFile file)
    {
        try
        {
            // The service file cannot be deleted through this method; a null file, or any other
            // file, goes on to deleteFileInternal.
            if (file != null && file == getWindowsServiceFileInternal())
                throw new DimException(
               LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
			    											 "DimWindowsServiceImpl.deleteError.winServiceFile"));

            // Errors from both paths are routed to handleAsDimException, not to handleAsThrowable
            // as in the other public methods.
            deleteFileInternal(file);
        }
        catch (System.Exception e)
        {
            handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }

    public virtual string getServiceName()
    {
        return serviceName;
    }
    
    public virtual void setServiceName(string serviceName)
    {
        try
        {
            // Unlike the parse path, which accepts any value and leaves the check to
            // validateParse, the setter rejects null and whitespace-only names at once.
            if (serviceName == null || serviceName.Trim().Length == 0)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.empty",
																						   new string[]{ "serviceName" }));

            this.serviceName = serviceName;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual string getDisplayName()
    {
        return displayName;
    }
    
    public virtual void setDisplayName(string displayName)
    { 
        // No check here, so null or blank display names are accepted.
        this.displayName = displayName;
    }
    
    public virtual WindowsServiceType getServiceType()
    {
        return serviceType;
    }
    
    public virtual void setServiceType(WindowsServiceType serviceType)
    {
        try
        {
            // A null enum value is rejected; startType and errorControlType use the same check.
            if (serviceType == null)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.null",
																						   new string[]{ "serviceType" }));
            
            this.serviceType = serviceType;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual WindowsServiceStartType getStartType()
    {
        return startType;
    }
    
    public virtual void setStartType(WindowsServiceStartType startType)
    {
        try
        {
            if (startType == null)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.null",
																						   new string[]{ "startType" }));
                
            this.startType = startType;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual WindowsServiceErrorControlType getErrorControlType()
    {
        return errorControlType;
    }
    
    public virtual void
		      setErrorControlType(WindowsServiceErrorControlType errorControlType)
    {
        try
        {
            if (errorControlType == null)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.null",
																						   new string[]{ "errorControlType" }));
        
            this.errorControlType = errorControlType;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual string getDescription()
    {
        return description;
    }
    
    public virtual void setDescription(string description)
    {
        this.description = description;
    }
    
    public virtual string getLoadOrderGroup()
    {
        return loadOrderGroup;
    }
    
    public virtual void setLoadOrderGroup(string loadOrderGroup)
    {
        try
        {
            // Null clears the group and is allowed; a whitespace-only string such as two spaces is
            // rejected, matching validateParse.
            if (loadOrderGroup != null && loadOrderGroup.Trim().Length == 0)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.emptyString",
																						   new string[]{ "loadOrderGroup" }));
                
            this.loadOrderGroup = loadOrderGroup;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    private void addDependencyInternal(string depName, string depNameVarName, 
													java.util.Hashtable dependencies)
    {
        // depNameVarName is used only to name the parameter in the error text.
        if (depName == null)
            throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.null",
																						   new string[]{ depNameVarName }));
            
        // An existing name is left alone, so adding the same name twice keeps one entry; names are
        // not trimmed or checked for blanks.
        if (!dependencies.containsKey(depName))
            dependencies.put(depName, "");
    }
    
    private void removeDependencyInternal(string depName, 
													 java.util.Hashtable dependencies)
    {
        // Removing null or a name that is not present does nothing.
        if (depName != null && dependencies.containsKey(depName))
            dependencies.remove(depName);
    }
    
    private string[] getDependenciesInternal(java.util.Hashtable dependencies)
    {
        // The array is sized from the table's current count, so two dependencies give a
        // two-element array.
        string[] result = new string[dependencies.size()];
        int i = 0;
        
        // Keys come out in Hashtable enumeration order, not insertion order, so callers and
        // written XML should not rely on order.
        for (java.util.Enumeration e = dependencies.keys();
				 e.hasMoreElements(); ++i)
            result[i] = (string) e.nextElement();
            
        return result;
    }

    public virtual void addServiceDependency(string serviceName)
    {
        try
        {
            // A null name throws inside the helper and is then routed to handleAsThrowable like
            // any other failure.
            addDependencyInternal(serviceName, "serviceName", serviceDependencies);
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual void removeServiceDependency(string serviceName)
    {
        try
        {
            removeDependencyInternal(serviceName, serviceDependencies);
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual string[] getServiceDependencies()
    {
        try
        {
            return getServiceDependenciesInternal();
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
            // Reached only when handleAsThrowable returns without throwing.
            return null;
        }
    }
    
    private string[] getServiceDependenciesInternal()
    {
        return getDependenciesInternal(serviceDependencies);
    }
    
    public virtual void addLoadOrderGroupDependency(string loadOrderGroupName)
    {
        try
        {
            addDependencyInternal(loadOrderGroupName, "loadOrderGroupName", loadOrderGroupDependencies);
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual void removeLoadOrderGroupDependency(string loadOrderGroupName)
    {
        try
        {
            removeDependencyInternal(loadOrderGroupName, loadOrderGroupDependencies);
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual string[] getLoadOrderGroupDependencies()
    {
        try
        {
            return getLoadOrderGroupDependenciesInternal();
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
            return null;
        }
    }
    
    private string[] getLoadOrderGroupDependenciesInternal()
    {
        return getDependenciesInternal(loadOrderGroupDependencies);
    }
    
    public virtual string getArguments()
    {
        return arguments;
    }
    
    public virtual void setArguments(string arguments)
    {
        this.arguments = arguments;
    }
    
    public virtual bool isInteractWithDesktop()
    {
        return interactWithDesktop;
    }
    
    public virtual void setInteractWithDesktop(bool interactWithDesktop)
    {
        this.interactWithDesktop = interactWithDesktop;
    }
    
    public virtual string getUserName()
    {
        return userName;
    }
    
    public virtual void setUserName(string userName)
    {
        try
        {
            if (userName != null && userName.Trim().Length == 0)
                throw new java.lang.IllegalArgumentException(
										  LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
																						   "invalidParameter.emptyString",
																						   new string[]{ "userName" }));   
                
            this.userName = userName;
        }
        catch (System.Exception e)
        {
            handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
        }
    }
    
    public virtual string getPassword()
    {
        return password;
    }
    
    public virtual void setPassword(string password)
    {
        this.password = password;
    }
    
    /**
     * @exception DimWriteException
     */
    public override void writeAttributes(IDimXmlTextWriter writer)
    {
        // Base attributes are written before this class's own attributes.
        base.writeAttributes(writer);
        
        // This relies on the cache holding a reference for this object, which windowsServiceFile
        // parsing or setWindowsServiceFile sets up; the id written is the file's reference id.
        IDimFile windowsServiceFile = getWindowsServiceFileInternal();
        writer.writeRequiredAttributeString("windowsServiceFile", 
        	windowsServiceFile.getRefId());
        
        // serviceName and windowsServiceFile are written as required attributes; the optional
        // attributes below are each passed together with their default value.
        writer.writeRequiredAttributeString("serviceName", serviceName);
        writer.writeAttributeString("displayName", displayName, 
                DimWindowsServiceImpl.DEFAULT_DISPLAY_NAME_VALUE);
        
        // Enum attributes are written as their XML strings, the same strings parseAttribute
        // compares against.
        writer.writeAttributeString("serviceType", serviceType.getXmlString(), 
                DimWindowsServiceImpl.DEFAULT_SERVICE_TYPE_VALUE.getXmlString());
        
        writer.writeAttributeString("startType", startType.getXmlString(), 
                DimWindowsServiceImpl.DEFAULT_START_TYPE_VALUE.getXmlString());
                
        writer.writeAttributeString("errorControlType", errorControlType.getXmlString(), 
                DimWindowsServiceImpl.DEFAULT_ERROR_CONTROL_TYPE_VALUE.getXmlString());
    }
    
    /**
     * @exception DimWriteException
     */
    public override void writeInternal(IDimXmlTextWriter writer)
    {
        base.writeInternal(writer);
        
        // Null fields are omitted from the output; loadOrderGroup and userName start null, the
        // other string defaults are empty strings, so a fresh object still writes those, empty.
        if (description != null)
        {
            writer.writeStartElement("description");
            writer.writeString(description);
            writer.writeEndElement();
        }
        
        if (loadOrderGroup != null)
        {
            writer.writeStartElement("loadOrderGroup");
            writer.writeString(loadOrderGroup);
            writer.writeEndElement();
        }
        
        // The dependencies wrapper is written only when at least one of the two tables has
        // entries, and each inner list is written only when its own table is not empty.
        bool hasServiceDependencies = !serviceDependencies.isEmpty();
        bool hasLoadOrderGroupDependencies = !loadOrderGroupDependencies.isEmpty();
        
        if (hasServiceDependencies || hasLoadOrderGroupDependencies)
        {
            writer.writeStartElement("dependencies");
            
            if (hasServiceDependencies)
                writeDependencies(writer, getServiceDependenciesInternal(), 
                        "services", "service", "name");
                        
            if (hasLoadOrderGroupDependencies)
                writeDependencies(writer, getLoadOrderGroupDependenciesInternal(), 
                        "loadOrderGroups", "loadOrderGroup", "name");
            
            writer.writeEndElement();            
        }
        
        if (arguments != null)
        {
            writer.writeStartElement("arguments");
            writer.writeString(arguments);
            writer.writeEndElement();
        }
        
        // interactWithDesktop is written on every call, even when false.
        writer.writeStartElement("interactWithDesktop");
        writer.writeString(com.minonex.dim.impl.DimUtils.convertBooleanToString(interactWithDesktop));
        writer.writeEndElement();
        
        if (userName != null)
        {
            writer.writeStartElement("userName");
            writer.writeString(userName);
            writer.writeEndElement();
        }
        
        // The password default is an empty string, not null, so this element is written unless
        // setPassword was given null.
        if (password != null)
        {
            writer.writeStartElement("password");
            writer.writeString(password);
            writer.writeEndElement();
        }
    }
    
    
    /**
     * @exception DimWriteException
     */
    public virtual void writeDependencies(IDimXmlTextWriter writer, 
                       string[] dependencies, string depListNodeName, 
                       string depNodeName, string depNameAttribName)
    {
        // The list element is written even when dependencies is null or empty, giving an empty
        // list; for the names A and B it holds two dependency elements, each with a name
        // attribute.
        writer.writeStartElement(depListNodeName);
        
        // A null array is treated like an empty one because the null check is part of the loop
        // condition.
        for (int i = 0; dependencies != null && i < dependencies.Length; i++)
        {
            writer.writeStartElement(depNodeName);
            writer.writeRequiredAttributeString(depNameAttribName, dependencies[i]);
            writer.writeEndElement();
        }
        
        writer.writeEndElement();
    }
}
}
