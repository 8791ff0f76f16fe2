using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	/// <summary>
	/// Manifest object for one XML file update set. It links to its target XML either by an
	/// associated file, tracked through the file cache, or by a literal filePath. Writing keeps
	/// only one of the two, and setting one clears the other.
	/// </summary>
	[ComVisible(false)]
	public class DimXmlFileUpdateSetImpl : AbstractDimConfigurationSet, IDimXmlFileUpdateSet
	{
		/// <returns> name of an element that may be parsed by this object 
		/// </returns>
		public const System.String ELEMENT_NAME = "XMLFileUpdateSet";

		/// <summary>
		/// These defaults must match the constructor values at 40 and 41. writeAttributes passes
		/// them as the default so it can decide whether to emit an attribute, so a mismatch changes
		/// what is written.
		/// </summary>
		private const bool DEFAULT_CREATE_ON_INSTALL_VALUE = true;

		private const bool DEFAULT_REMOVE_ON_UNINSTALL_VALUE = true;

		private System.String filePath;

		private bool createOnInstall;

		private bool removeOnUninstall;

		/// <summary>
		/// Keyed by the XPath of each element update, so two updates in one set cannot share an
		/// XPath.
		/// </summary>
		private XmlElementUpdateCache elementUpdateCache;

		/// <summary>
		/// Records that an associatedFile element was read, because the file itself is only
		/// resolved later. validateParse uses it to reject a set that also has a filePath.
		/// </summary>
		private bool parsedAssociatedFile;

		/// <summary> Creates a new instance of DimXmlFileUpdateSetImpl with the default UUID</summary>
		/// <param name="dim">the DeveloperInstallationManifest object that this object belongs to
		/// </param>
		/// <param name="parent">to AbstractDimObject that is this object's enclosing object (parent)
		/// </param>
		public DimXmlFileUpdateSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base("", dim, parent)
		{
			                     // The values here must stay in line with the DEFAULT_ constants
			                     // used when writing attributes.
			                     filePath = null;
			                     createOnInstall = true;
			                     removeOnUninstall = true;
			                     elementUpdateCache = new XmlElementUpdateCache(this);
			                     parsedAssociatedFile = false;
		}

		/// <summary> Creates a new instance of DimXmlFileUpdateSetImpl
		/// 
		/// </summary>
		/// <param name="uuid">the UUID that will be associated with this object.
		/// </param>
		/// <param name="dim">the DeveloperInstallationManifest object that this object belongs to
		/// </param>
		/// <param name="parent">the AbstractDimObject that is this object's enclosing object 
		/// 
		/// </param>
		public DimXmlFileUpdateSetImpl(System.String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(uuid, dim, parent)
		{
			                     // Same initial state as the UUID-less constructor; keep the two
			                     // in step.
			                     filePath = null;
			                     createOnInstall = true;
			                     removeOnUninstall = true;
			                     elementUpdateCache = new XmlElementUpdateCache(this);
			                     parsedAssociatedFile = false;
		}

		/// <seealso cref="AbstractDimObject.getElementName">
		/// </seealso>
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		/// <seealso cref="AbstractDimObject.parseAttribute">
		/// </seealso>
		public override void  parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			System.String name = attrib.getLocalName();
			// The base class handles its shared attributes first. An attribute not named below is
			// left entirely to the base.
			base.parseAttribute(attrib);
			
			// A boolean attribute that is absent keeps its constructor default of true.
			if (StringImpl.equals(name, "createOnInstall"))
				createOnInstall = DimUtils.convertStringToBoolean(attrib.getValue());
			else if (StringImpl.equals(name, "removeOnUninstall"))
				removeOnUninstall = DimUtils.convertStringToBoolean(attrib.getValue());
		}

		/// <seealso cref="AbstractDimObject.parseChildNode">
		/// </seealso>
		public override void  parseChildNode(com.minonex.dim.factory.IDimXmlNode child)
		{
			base.parseChildNode(child);
			System.String childName = child.getLocalName();
			// Nodes without a local name are passed to the base and then ignored here.
			if (childName != null)
				if (StringImpl.equals("associatedFile", childName))
				{
					System.String fileId = child.getInnerText();
					// An empty or whitespace-only reference is rejected at once, since it could
					// never match a file.
					if (fileId == null || StringImpl.length(StringImpl.trim(fileId)) == 0)
						throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyElement", new System.String[]{getElementName(), "associatedFile"}));
					//file is not resolved here - deferred until all Files in this object have been instantiated.
					getFileCache().queueFileReference(fileId, this);
					// Only the flag is set here. The associated file cannot be checked yet because
					// the reference is still queued.
					parsedAssociatedFile = true;
				}
				else if (StringImpl.equals("filePath", childName))
					filePath = child.getInnerText();
				else if (StringImpl.equals(childName, "updateOperations"))
					this.parseUpdateOperations(child);
		}

		/// <exception cref="com.minonex.dim.factory.DimParseException">thrown by AbstractDimObject.parse().
		/// 
		/// </exception>
		private void  parseUpdateOperations(com.minonex.dim.factory.IDimXmlNode node)
		{
			// Only XMLElement children are turned into updates; any other child is skipped
			// silently.
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				com.minonex.dim.factory.IDimXmlNode child = (com.minonex.dim.factory.IDimXmlNode) children.nextElement();
				System.String childName = child.getLocalName();
				if (childName != null && StringImpl.equals(childName, "XMLElement"))
				{
					
					DimXmlElementUpdateImpl update = new DimXmlElementUpdateImpl(getDimImpl(), this);
					update.parse(child);
					try
					{
						// Two XMLElement entries with the same XPath abort the whole parse rather
						// than keeping either one.
						elementUpdateCache.store(update);
					}
					catch (DuplicateKeyException e)
					{
						throw new com.minonex.dim.factory.DimParseException(e);
					}
				}
			}
		}

		/// <summary> Does final parse adjustment
		/// 
		/// </summary>
		/// <param name="baseNode">the root node for the version XML structure
		/// </param>
		/// <exception cref="com.minonex.dim.factory.DimParseException">thrown by AbstractDimObject.validateParse().
		/// </exception>
		public override void  validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			System.String baseNodeName = baseNode.getLocalName();
				
			// A set may name its source only once. Having both associatedFile and filePath is a
			// parse error, not a preference for one of them.
			if (parsedAssociatedFile && filePath != null)
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimXmlFileUpdateSetImpl.multipleFileRefs", new System.String[]{getUuid()}));
		}

		/// <seealso cref="AbstractDimObject.validateDeletion">
		/// </seealso>
		public override void  validateDeletion()
		{
			
			// Every element update must pass its own check before the set counts as deletable.
			base.validateDeletion();
			java.util.Enumeration enumeration = elementUpdateCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimXmlElementUpdateImpl update = (DimXmlElementUpdateImpl) enumeration.nextElement();
				update.validateDeletion();
			}
		}

		/// <seealso cref="AbstractDimObject.delete">
		/// </seealso>
		public override void  delete()
		{
			// Order: the base deletion runs first, then the file reference is dropped, then each
			// update is deleted and the cache is emptied. Clearing the cache last means the loop
			// sees every update.
			base.delete();
			this.removeAssociatedFileInternal();
			java.util.Enumeration enumeration = elementUpdateCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimXmlElementUpdateImpl update = (DimXmlElementUpdateImpl) enumeration.nextElement();
				update.delete();
			}
			elementUpdateCache.clear();
		}

		/// <summary> Sets the file that this object will draw the XML information from.  
		///  <p>
		///  If an associated file has already been assigned to this set, it will
		///  be replaced with the new file.
		///  <p>
		///  If the passed IDimFile's refId has not been assigned, a refId will be 
		///  generated and assigned to it.
		///  <p>
		///  
		/// </summary>
		/// <param name="file">the file to draw information from.
		/// </param>
		/// <exception cref="com.minonex.dim.DimException">if an error occurs.
		/// </exception>
		public virtual void  setAssociatedFile(IDimFile file)
		{
			// Every failure, including the null check, goes through handleAsThrowable. Callers
			// therefore only ever see runtime exceptions or errors from this method.
			try
			{
				if (file == null)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"file"}));
				
				// A file without a usable refId is given a new one, so that writeInternal can emit
				// it as the associatedFile reference.
				System.String fileRef = file.getRefId();
				if (fileRef == null || StringImpl.length(StringImpl.trim(fileRef)) == 0)
					file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());
				
				// Only one reference is kept: the old link is removed before the new one is added.
				// getAssociatedFileInternal would otherwise return whichever came first.
				DimFileCache fileCache = this.getFileCache();
				IDimFile oldFile = this.getAssociatedFileInternal();
				
				// remove any existing references to the previous file.
				if (oldFile != null)
					fileCache.removeReference(oldFile, this);
				
				// add a reference
				fileCache.addReference(file, this);
				
				// clear the filePath element - associated file overrides filePath
				filePath = null;
			}
			catch (System.Exception t)
			{
				this.handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
			}
		}

		/// <summary> Returns the file that supplies the XML information to this object.
		///  <p>
		///  
		/// </summary>
		/// <returns>the file providing this object's XML information.
		/// </returns>
		/// <exception cref="com.minonex.dim.DimException">if an error occurs
		/// </exception>
		public virtual IDimFile getAssociatedFile()
		{
			try
			{
				// This returns null when no file is linked, which is different from the null
				// returned after an error is handled.
				return this.getAssociatedFileInternal();
			}
			catch (System.Exception t)
			{
				this.handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
				return null;
			}
		}

		private IDimFile getAssociatedFileInternal()
		{
			
			IDimFile assocFile = null;
			// The cache may hold several references for this object. Only the first is treated as
			// the associated file; none means null.
			IDimFile[] files = getFileCache().getReferencedFiles(this);
			if (files != null && files.Length > 0)
				assocFile = files[0];
			
			return assocFile;
		}

		/// <summary> Removes any associated file from this object.
		///  <p>
		///  
		/// </summary>
		/// <exception cref="com.minonex.dim.DimException">if an error occurs
		/// </exception>
		public virtual void  removeAssociatedFile()
		{
			try
			{
				this.removeAssociatedFileInternal();
			}
			catch (System.Exception t)
			{
				this.handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
			}
		}

		/// <summary>
		/// Shared by delete, setFilePath and removeAssociatedFile. Doing nothing when no file is
		/// linked makes repeated calls harmless.
		/// </summary>
		private void  removeAssociatedFileInternal()
		{
			IDimFile assocFile = this.getAssociatedFileInternal();
			if (assocFile != null)
				getFileCache().removeReference(assocFile, this);
		}

		/// <summary> Returns the file path that this object will use as the source of its
		/// XML information.
		///  <p>
		///  The file path gets assigned when this object is parsed from XML or set explicitly.
		///  If no file path has been assigned, this methods will return null.
		/// 
		/// </summary>
		/// <returns>the file path associated with this set, or null if none has been assigned.
		/// </returns>
		public virtual System.String getFilePath()
		{
			return filePath;
		}

		/// <summary> Sets the file name of the file that will be used to supply the XML
		/// information for this object to act on.
		///  <p>
		///  If an associated file has already been assigned to this set, it will
		///  be removed and this set will revert to using file paths to discern where
		///  the XML information needs to be updated.
		///  <p>
		///  Note that this object will not actually check to see if the file is on disk
		///  or if the file path is valid.
		///  <p>
		///  
		/// </summary>
		/// <param name="filePath">the file name to use to find the source XML for this object. If the file name doesn't
		/// exist or isn't valid, no error will occur here.
		/// </param>
		/// <exception cref="com.minonex.dim.DimException">if an error occurs
		/// </exception>
		public virtual void  setFilePath(System.String filePath)
		{
			try
			{
				// Null is rejected, but an empty string is accepted and stored as is.
				if (filePath == null)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"filePath"}));
				
				// The associated file is unlinked first so that the two sources are never both
				// active.
				this.removeAssociatedFileInternal();
				
				this.filePath = filePath;
			}
			catch (System.Exception t)
			{
				this.handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
			}
		}

		/// <summary> Returns a boolean indicating whether or not this XML file is
		/// treated as an install-time-created file 
		///  <p>
		///  
		/// </summary>
		/// <returns>whether this XML file is an install-time-created file.
		/// </returns>
		public virtual bool isCreateOnInstall()
		{
			return createOnInstall;
		}

		/// <summary> Sets whether this XML file is created at install time 
		///  <p>
		///  
		/// </summary>
		/// <param name="createOnInstall">whether this XML file is created at install-time.
		/// </param>
		public virtual void  setCreateOnInstall(bool createOnInstall)
		{
			// The comparison only avoids a redundant write; either way the field ends up equal to
			// the argument.
			if (this.createOnInstall != createOnInstall)
				this.createOnInstall = createOnInstall;
		}

		/// <summary> Returns a boolean indicating whether or not this XML file is
		/// deleted at uninstall-time.
		///  <p>
		///  
		/// </summary>
		/// <returns>whether this XML file is removed at uninstall-time.
		/// </returns>
		public virtual bool isRemoveOnUninstall()
		{
			return removeOnUninstall;
		}

		/// <summary> Sets whether this XML file is deleted at uninstall-time.
		///  <p> 
		///  
		/// </summary>
		/// <param name="removeOnUninstall">whether this XML file is removed at uninstall-time
		/// </param>
		public virtual void  setRemoveOnUninstall(bool removeOnUninstall)
		{
			if (this.removeOnUninstall != removeOnUninstall)
				this.removeOnUninstall = removeOnUninstall;
		}

		/// <summary> Creates a new instance of an IDimXmlElementUpdate object to be associated with this set.
		/// <p>
		/// The instance created reflects an individual update operation for an element in the XML file,
		/// and the new object is automatically added to this set of XML updates 
		///  <p>
		///  
		/// </summary>
		/// <param name="xPath">The xPath expression that selects the elements to be acted upon.
		/// </param>
		/// <returns>the new instance of the object
		/// 
		/// </returns>
		/// <exception cref="DuplicateKeyException">if an IDimXmlElementUpdate with the given xPath already exists in this update set.
		/// </exception>
		public virtual IDimXmlElementUpdate createXmlElementUpdate(System.String xPath)
		{
			try
			{
				// Blank or whitespace-only XPaths are rejected because the XPath is the cache key.
				if (xPath == null || StringImpl.length(StringImpl.trim(xPath)) == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"xPath"}));
				
				DimXmlElementUpdateImpl elemUpdate = new DimXmlElementUpdateImpl(xPath, getDimImpl(), this);
				// This throws DuplicateKeyException when the XPath is already used.
				// handleAsDuplicateKeyException rethrows it unchanged instead of wrapping it.
				elementUpdateCache.store(elemUpdate);
				
				return elemUpdate;
			}
			catch (System.Exception t)
			{
				this.handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(t));
				
				return null;
			}
		}

		/// <summary> Retrieves the IDimXmlElementUpdate instance with the given XPath if it exists in this update set.
		///  <p>
		///  
		/// </summary>
		/// <param name="xPath">the XPath expression with which to retrieve the IDimXmlElementUpdate instance
		/// </param>
		/// <returns>the IDimXmlElementUpdate instance, or null if not found
		/// 
		/// </returns>
		/// <exception cref="DimException">if an error occurs
		/// </exception>
		public virtual IDimXmlElementUpdate getXmlElementUpdate(System.String xPath)
		{
			try
			{
				// An empty XPath is an error here rather than a lookup that misses.
				if (xPath == null || StringImpl.length(StringImpl.trim(xPath)) == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"xPath"}));
				
				return (IDimXmlElementUpdate) elementUpdateCache.retrieve(xPath);
			}
			catch (System.Exception t)
			{
				this.handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
				
				return null;
			}
		}

		/// <summary> Removes a IDimXmlElementUpdate from this set.
		///  <p>
		///  
		/// </summary>
		/// <param name="attribUpdate">the IDimXmlElementUpdate instance to delete.  This instance must be present
		/// in this update set, or nothing will happen.
		/// 
		/// </param>
		/// <exception cref="DimException">if an error occurs
		/// </exception>
		public virtual void  deleteXmlElementUpdate(IDimXmlElementUpdate attribUpdate)
		{
			
			
			try
			{
				// Passing null or an update from another set does nothing. validateDeletion runs
				// before removal, so if it fails the update stays in the set.
				if (attribUpdate != null && elementUpdateCache.contains(attribUpdate))
				{
					((DimXmlElementUpdateImpl) attribUpdate).validateDeletion();
					
					elementUpdateCache.remove(attribUpdate);
					//delete the xmlElementUpdate
					((DimXmlElementUpdateImpl) attribUpdate).delete();
				}
			}
			catch (System.Exception t)
			{
				handleAsDimException(ThrowableWrapper.wrapThrowable(t));
			}
		}

		/// <summary> Returns all of the IDimXmlElementUpdates currently in this set.
		///  <p>
		///  
		/// </summary>
		/// <returns>an array of IDimXmlElementUpdates, which may have a length of 0.
		/// </returns>
		/// <exception cref="DimException">if an error occurs
		/// </exception>
		public virtual IDimXmlElementUpdate[] getXmlElementUpdates()
		{
			IDimXmlElementUpdate[] result = null;
			
			try
			{
				// The array is sized from size() before enumerating. This relies on the cache not
				// changing during the loop; otherwise indexing can fail or slots can stay null.
				int len = elementUpdateCache.size();
				result = new IDimXmlElementUpdate[len];
				java.util.Enumeration enumeration = elementUpdateCache.elements();
				int idx = 0;
				while (enumeration.hasMoreElements())
				{
					result[idx++] = (IDimXmlElementUpdate) enumeration.nextElement();
				}
				
				return result;
			}
			catch (System.Exception t)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(t));
				
				return null;
			}
		}

		
		/// <seealso cref="AbstractDimObject.writeAttributes">
		/// </seealso>
		public override void  writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			
			// The third argument is the default value used to decide whether the attribute is
			// written.
			writer.writeAttributeBoolean("createOnInstall", createOnInstall, DEFAULT_CREATE_ON_INSTALL_VALUE);
			writer.writeAttributeBoolean("removeOnUninstall", removeOnUninstall, DEFAULT_REMOVE_ON_UNINSTALL_VALUE);
		}

		/// <seealso cref="AbstractDimConfigurationSet.writeInternal">
		/// </seealso>
		public override void  writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			java.util.Enumeration enumeration;
			base.writeInternal(writer);
			// filePath takes precedence when writing. If both are somehow present, only filePath
			// is written, and that is the combination validateParse rejects when reading.
			if (filePath != null)
			{
				writer.writeStartElement("filePath");
				writer.writeString(filePath);
				writer.writeEndElement();
			}
			else
			{
				IDimFile associatedFile = this.getAssociatedFileInternal();
				if (associatedFile != null)
				{
					writer.writeStartElement("associatedFile");
					writer.writeString(associatedFile.getRefId());
					writer.writeEndElement();
				}
			}
			
			// create the updateOperations element
			writer.writeStartElement("updateOperations");
			
			// get a list of the updateOperations
			enumeration = elementUpdateCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimXmlElementUpdateImpl update = (DimXmlElementUpdateImpl) enumeration.nextElement();
				writer.writeStartElement("XMLElement");
				update.write(writer);
				writer.writeEndElement();
			}
			writer.writeEndElement();
			
		}
		
		/// <summary>
		/// Cache of element updates keyed by their raw XPath with no normalisation. XPaths that
		/// differ only in spacing or case count as distinct keys.
		/// </summary>
		[ComVisible(false)]
		private class XmlElementUpdateCache : DimObjectCache
		{
			private DimXmlFileUpdateSetImpl enclosingInstance;
			
			public override System.String generateKey(System.String identifier)
			{
				return identifier;
			}
			
			public override System.String obtainRawIdentifier(System.Object obj)
			{
				return ((IDimXmlElementUpdate) obj).getXPath();
			}
			
			public override System.String getRawIdentifierName()
			{
				return "xPath";
			}
			public XmlElementUpdateCache(DimXmlFileUpdateSetImpl enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
		}
	}
}
