/*
 * Models one security update set of a DIM document: three name-keyed collections of group
 * accounts, user accounts and Windows LSA privilege updates, plus an optional link to one file.
 * Objects enter the collections by parsing (parseChildNode builds each child, lets it parse its
 * node, then stores it) or through the create methods, and leave through the delete methods;
 * writeInternal writes them back out in the same three groups. The file link is held as a
 * reference ID plus a cached IDimFile: during parsing only the ID is known, and the file is looked
 * up in the shared file cache on first use. Public methods wrap private Internal helpers and pass
 * every exception to an inherited handleAs method.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.util;
namespace com.minonex.dim.impl
{
	
	/// <summary> Implements the IDimSecurityUpdateSet interface.</summary>
	/// <seealso cref="com.minonex.dim.IDimSecurityUpdateSet">
	/// </seealso>
	/// <seealso cref="com.minonex.dim.impl.DimSecurityImpl">
	/// </seealso>
	[JavaInterfaces("1;com/minonex/dim/IDimSecurityUpdateSet;")]
	[JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimSecurityUpdateSetImpl:AbstractDimConfigurationSet, IDimSecurityUpdateSet
	{
        
		/// <summary> The name of this element in the DIM file.</summary>
        public const System.String ELEMENT_NAME = "securityUpdateSet";
		/// <summary>Internal reference. </summary>
		private System.String associatedFileRefId;
		/// <summary>Internal reference. </summary>
		private IDimFile associatedFile;
		/// <summary>Internal reference. </summary>
		private SystemAccountCache groupAccounts;
		/// <summary>Internal reference. </summary>
		private SystemAccountCache userAccounts;
		/// <summary>Internal reference. </summary>
		private SystemAccountCache privilegeUpdateAccounts;
		
		/// <summary> Constructs a new and empty DimSecurityUpdateSetImpl.
		/// </summary>
		/// <param name="dim">the dim to which this update set will belong
		/// </param>
		[JavaFlags(4)]
		public DimSecurityUpdateSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base("", dim, parent)
		{
			// The three caches are separate, so the same name may exist once as a group, once as a
			// user and once as a privilege update; each cache gets this set as its owner.
			associatedFile = null;
			groupAccounts = new SystemAccountCache(this);
			userAccounts = new SystemAccountCache(this);
			privilegeUpdateAccounts = new SystemAccountCache(this);
		}
		
		/// <summary> Constructs a new and empty DimSecurityUpdateSetImpl with a uuid.
		/// </summary>
		/// <param name="uuid">the unique ID of this update set
		/// </param>
		/// <param name="dim">the dim to which this update set will belong
		/// </param>
		[JavaFlags(4)]
		public DimSecurityUpdateSetImpl(System.String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(uuid, dim, parent)
		{
			// Same setup as the other constructor; only the uuid handed to the base differs, where
			// the other passes an empty string.
			associatedFile = null;
			groupAccounts = new SystemAccountCache(this);
			userAccounts = new SystemAccountCache(this);
			privilegeUpdateAccounts = new SystemAccountCache(this);
		}
		
		/// <summary> Returns name of the element that represents this object in a DIM file.</summary>
		/// <returns> the XML element name.
		/// </returns>
		[JavaFlags(4)]
        public override System.String getElementName()
		{
			// The constant is also what writeInternal's caller uses as this set's tag, so renaming
			// it changes the file format.
			return ELEMENT_NAME;
		}
		
		// Inherit doc from DimConfigurationSetImpl
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
        public override void  parseAttribute(IDimXmlAttribute attrib)
		{
			// The base attributes are parsed first, so a DimParseException from them stops parsing
			// before associatedFile is looked at.
			base.parseAttribute(attrib);
			
			// Attributes other than associatedFile are ignored here and left to the base class.
			System.String attributeName = attrib.getLocalName();
			
			if (StringImpl.equals("associatedFile", attributeName))
			{
				System.String refId = attrib.getValue();
				// Trimming means a value of only spaces, such as "   ", is rejected just like a
				// missing value.
				if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0)
				{
					throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new System.String[]{getElementName(), "associatedFile"}));
				}
				
				// queue the reference in the file cache.  when
				// files are finalized, the reference will be resolved.
				getFileCache().queueFileReference(refId, this);
				// Only the ID is kept; associatedFile stays null, so getAssociatedFileInternal
				// later finds the file by scanning the cache's referenced files for this ID.
				associatedFileRefId = refId;
			}
		}
		
		// Inherit doc from DimConfigurationSetImpl
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
        public override void  parseChildNode(IDimXmlNode node)
		{
			// Children the base class understands are handled there; names not matched below fall
			// through silently.
			base.parseChildNode(node);
			
			System.String name = node.getLocalName();
			
			if (name != null)
			{
				// Each branch builds the child with this set as parent, lets it read its own node,
				// and only then stores it, because the cache keys by the name the child just
				// parsed.
				if (StringImpl.equals(name, "groupAccount"))
				{
					DimGroupAccountImpl group = new DimGroupAccountImpl(getDimImpl(), this);
					group.parse(node);
					try
					{
						// A second groupAccount with a name already in the cache raises
						// DuplicateKeyException, which is rethrown as a parse error so a duplicate
						// in the file fails the whole parse.
						groupAccounts.store(group);
					}
					catch (DuplicateKeyException e)
					{
						throw new com.minonex.dim.factory.DimParseException(e);
					}
				}
				else if (StringImpl.equals(name, "userAccount"))
				{
					DimUserAccountImpl user = new DimUserAccountImpl(getDimImpl(), this);
					user.parse(node);
					try
					{
						// Same duplicate rule as for groups, but checked only against other user
						// accounts.
						userAccounts.store(user);
					}
					catch (DuplicateKeyException e)
					{
						throw new com.minonex.dim.factory.DimParseException(e);
					}
				}
				else if (StringImpl.equals(name, "windowsLSAPrivilegeUpdate"))
				{
					DimWindowsLSAPrivilegeUpdateImpl update = new DimWindowsLSAPrivilegeUpdateImpl(getDimImpl(), this);
					update.parse(node);
					try
					{
						// Privilege updates share the account cache type, so they are keyed by
						// getName as well.
						privilegeUpdateAccounts.store(update);
					}
					catch (DuplicateKeyException e)
					{
						throw new com.minonex.dim.factory.DimParseException(e);
					}
				}
			}
		}
		
		/// <summary> Removes references for associated files.
		/// </summary>
		/// <exception cref="com.minonex.dim.DimException">if an exception occurs while removing
		/// objects from the DIM file system.
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[JavaFlags(4)]
        public override void  delete()
		{
			// The base object is deleted first; the file reference is dropped afterwards, so a
			// failure in the base delete leaves the file link in place.
			base.delete();
			removeAssociatedFileInternal();
		}
		
		// JAVADOC INHERITED
		public virtual void  setAssociatedFile(IDimFile file)
		{
			try
			{
				// A null file is rejected; removeAssociatedFile is the way to clear the link.
				if (file == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"file"}));
				}
				
				System.String refId = file.getRefId();
				// A file with no usable ID gets a freshly created one, because the file cache and
				// the written associatedFile attribute both depend on the ID.
				if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0)
				{
					file.setRefId(ReferenceUtil.getReferenceUtil().createReferenceId());
				}
				
				// add a reference to the file
				DimFileCache fileCache = getFileCache();
				// The previous file, if any, is resolved and its reference from this set dropped
				// before the new one is added, so the set never holds references to two files at
				// once.
				IDimFile oldFile = getAssociatedFileInternal();
				if (oldFile != null)
					fileCache.removeReference(oldFile, this);
				fileCache.addReference(file, this);
				
				// save off the refs for persistence
				associatedFileRefId = refId;
				// Setting the cached file means later reads return it directly without scanning
				// the file cache.
				associatedFile = file;
			}
			catch (System.Exception tw)
			{
				// The null after such handlers in the other methods is reached only if the handler
				// returns instead of throwing.
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(tw));
			}
		}
		
		// JAVADOC INHERITED
		public virtual IDimFile getAssociatedFile()
		{
			try
			{
				// Any exception during the lookup goes to handleAsThrowable; if that returns, null
				// is returned below.
				return getAssociatedFileInternal();
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		/// <summary> Retrieves an associated IDimFile object with no exception
		/// handling.
		/// </summary>
		private IDimFile getAssociatedFileInternal()
		{
			// use cached file if it's available
			if (associatedFile != null)
				return associatedFile;
			
			// Reached when the file has not been resolved yet, as right after parsing.
			IDimFile[] referencedFiles = getFileCache().getReferencedFiles(this);
			
			// walk this list of referenced files until we
			// find one with the same reference ID.  once we
			// find it, cache it off
			for (int i = 0; associatedFile == null && referencedFiles != null && i < referencedFiles.Length; i++)
			{
				IDimFile f = referencedFiles[i];
				
				System.String refId = f.getRefId();
				// Files without an ID are skipped; if none match, associatedFile stays null and
				// later calls scan again.
				if (refId != null && StringImpl.equals(refId, associatedFileRefId))
				{
					associatedFile = f;
				}
			}
			
			return associatedFile;
		}
		
		// JAVADOC INHERITED
		public virtual void  removeAssociatedFile()
		{
			try
			{
				// Clearing a set with no associated file is a no-op apart from resetting the two
				// fields.
				removeAssociatedFileInternal();
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
		}
		
		/// <summary> Removes an associated IDimFile object with no exception
		/// handling.
		/// </summary>
		private void  removeAssociatedFileInternal()
		{
			// The local variable hides the field, which is why the field is cleared through this
			// below; the file must be resolved first so its cache reference can be removed.
			IDimFile associatedFile = getAssociatedFileInternal();
			if (associatedFile != null)
				getFileCache().removeReference(associatedFile, this);
			this.associatedFile = null;
			// Both the cached file and the ID are cleared, so writeAttributes will no longer write
			// the attribute.
			associatedFileRefId = null;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimGroupAccount createGroupAccount(System.String name)
		{
			try
			{
				// A null, empty or space-only name is refused before any account is built.
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				
				DimGroupAccountImpl account = new DimGroupAccountImpl(name, getDimImpl(), this);
				// Storing fails with DuplicateKeyException when a group with the same name already
				// exists; that and the argument error both go to handleAsDuplicateKeyException.
				groupAccounts.store(account);
				return account;
			}
			catch (System.Exception tw)
			{
				handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(tw));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		public virtual IDimGroupAccount getGroupAccount(System.String name)
		{
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				
				// The name is used as given; keys are the names unchanged, so only an exact match
				// is found.
				return (IDimGroupAccount) groupAccounts.retrieve(name);
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteGroupAccount(IDimGroupAccount group)
		{
			try
			{
				// A null group is ignored rather than reported.
				if (group != null)
				{
					((AbstractDimSystemAccount) group).validateDeletion();
					
					// Deletion is validated first, so a refused deletion leaves the group in the
					// cache; only then is it removed and its own delete run. The cast means the
					// argument must be an AbstractDimSystemAccount.
					groupAccounts.remove(group);
					((AbstractDimSystemAccount) group).delete();
				}
			}
			catch (System.Exception e_)
			{
				handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_));
			}
		}
		
		// JAVADOC INHERITED
		public virtual IDimGroupAccount[] getGroupAccounts()
		{
			try
			{
				return getGroupAccountsInternal();
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		/// <summary> Retrieves an array of IDimGroupAccount objects with no exception
		/// handling.
		/// </summary>
		private IDimGroupAccount[] getGroupAccountsInternal()
		{
			// The array is sized from the cache count and filled from its enumeration; for two
			// groups it has length 2 and receives them at index 0 and 1, and with no groups it is
			// an empty array, not null.
			int size = groupAccounts.size();
			IDimGroupAccount[] retVal = new IDimGroupAccount[size];
			
			int index = 0;
			java.util.Enumeration en = groupAccounts.elements();
			while (en.hasMoreElements())
			{
				retVal[index] = (IDimGroupAccount) en.nextElement();
				index++;
			}
			
			return retVal;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimUserAccount createUserAccount(System.String name)
		{
			try
			{
				// Same name rule as for groups.
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				
				DimUserAccountImpl account = new DimUserAccountImpl(name, getDimImpl(), this);
				// Duplicate check covers user accounts only.
				userAccounts.store(account);
				return account;
			}
			catch (System.Exception tw)
			{
				handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(tw));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		public virtual IDimUserAccount getUserAccount(System.String name)
		{
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				
				// Exact-name lookup in the user cache.
				return (IDimUserAccount) userAccounts.retrieve(name);
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteUserAccount(IDimUserAccount user)
		{
			try
			{
				// Null is ignored; validation, cache removal and the account's own delete run in
				// that order, as for groups.
				if (user != null)
				{
					((AbstractDimSystemAccount) user).validateDeletion();
					
					userAccounts.remove(user);
					((AbstractDimSystemAccount) user).delete();
				}
			}
			catch (System.Exception e_)
			{
				handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_));
			}
		}
		
		// JAVADOC INHERITED
		public virtual IDimUserAccount[] getUserAccounts()
		{
			try
			{
				return getUserAccountsInternal();
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		/// <summary> Retrieves an array of IDimUserAccount objects with no exception
		/// handling.
		/// </summary>
		private IDimUserAccount[] getUserAccountsInternal()
		{
			// Filled the same way as the group array: length equals the cache size and order
			// follows the cache enumeration.
			int size = userAccounts.size();
			IDimUserAccount[] retVal = new IDimUserAccount[size];
			
			int index = 0;
			java.util.Enumeration en = userAccounts.elements();
			while (en.hasMoreElements())
			{
				retVal[index] = (IDimUserAccount) en.nextElement();
				index++;
			}
			
			return retVal;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimWindowsLSAPrivilegeUpdate createWindowsLSAPrivilegeUpdate(System.String name, WindowsLSAPrivilegeUpdateOperationType operationType)
		{
			try
			{
				// The name is checked before the operation type, so a call with both invalid
				// reports the name.
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				if (operationType == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"operationType"}));
				}
				
				DimWindowsLSAPrivilegeUpdateImpl update = new DimWindowsLSAPrivilegeUpdateImpl(name, operationType, getDimImpl(), this);
				// Duplicate names are checked only among privilege updates.
				privilegeUpdateAccounts.store(update);
				return update;
			}
			catch (System.Exception tw)
			{
				handleAsDuplicateKeyException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(tw));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		public virtual IDimWindowsLSAPrivilegeUpdate getWindowsLSAPrivilegeUpdate(System.String name)
		{
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				
				// Exact-name lookup in the privilege update cache.
				return (IDimWindowsLSAPrivilegeUpdate) privilegeUpdateAccounts.retrieve(name);
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		// JAVADOC INHERITED
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteWindowsLSAPrivilegeUpdate(IDimWindowsLSAPrivilegeUpdate update)
		{
			try
			{
				// Same order as the other deletes; the cast requires the update to be an
				// AbstractDimSystemAccount.
				if (update != null)
				{
					((AbstractDimSystemAccount) update).validateDeletion();
					
					privilegeUpdateAccounts.remove(update);
					((AbstractDimSystemAccount) update).delete();
				}
			}
			catch (System.Exception e_)
			{
				handleAsDimException(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_));
			}
		}
		
		// JAVADOC INHERITED
		public virtual IDimWindowsLSAPrivilegeUpdate[] getWindowsLSAPrivilegeUpdates()
		{
			try
			{
				return getWindowsLSAPrivilegeUpdatesInternal();
			}
			catch (System.Exception e)
			{
				handleAsThrowable(com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e));
			}
			return null;
		}
		
		/// <summary> Retrieves an array of IDimWindowsLSAPrivilegeUpdate objects with no exception
		/// handling.
		/// </summary>
		private IDimWindowsLSAPrivilegeUpdate[] getWindowsLSAPrivilegeUpdatesInternal()
		{
			// Built like the account arrays, with one slot per cached update.
			int size = privilegeUpdateAccounts.size();
			IDimWindowsLSAPrivilegeUpdate[] retVal = new IDimWindowsLSAPrivilegeUpdate[size];
			
			int index = 0;
			java.util.Enumeration en = privilegeUpdateAccounts.elements();
			while (en.hasMoreElements())
			{
				retVal[index] = (IDimWindowsLSAPrivilegeUpdate) en.nextElement();
				index++;
			}
			
			return retVal;
		}
		
		// Inherit doc from DimConfigurationSetImpl
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			
			// Resolving here means a file known only by ID from parsing is still written, using
			// the file's current ID.
			IDimFile f = getAssociatedFileInternal();
			if (f != null)
			{
				// Without a resolved file the attribute is left out entirely.
				writer.writeRequiredAttributeString("associatedFile", f.getRefId());
			}
		}
		
		// Inherit doc from DimConfigurationSetImpl
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
        public override void writeInternal(IDimXmlTextWriter writer)
		{
			// Base content is written first, then groups, then users, then privilege updates;
			// parseChildNode accepts the three kinds by element name.
			base.writeInternal(writer);
			
			// write the security updates
			if (! groupAccounts.isEmpty())
			{
				java.util.Enumeration iter = groupAccounts.elements();
				while (iter.hasMoreElements())
				{
					DimGroupAccountImpl group = (DimGroupAccountImpl) iter.nextElement();
					// Each child is wrapped in an element named by the child itself, and the child
					// writes its attributes and content between start and end.
					writer.writeStartElement(group.getElementName());
					group.write(writer);
					writer.writeEndElement(); // groupAccount
				}
			}
			
			if (! userAccounts.isEmpty())
			{
				java.util.Enumeration iter = userAccounts.elements();
				while (iter.hasMoreElements())
				{
					DimUserAccountImpl user = (DimUserAccountImpl)iter.nextElement();
					// Same wrapping as for groups.
					writer.writeStartElement(user.getElementName());
					user.write(writer);
					writer.writeEndElement(); // userAccount
				}
			}
			
			if (! privilegeUpdateAccounts.isEmpty())
			{
				java.util.Enumeration iter = privilegeUpdateAccounts.elements();
				while (iter.hasMoreElements())
				{
					DimWindowsLSAPrivilegeUpdateImpl update = (DimWindowsLSAPrivilegeUpdateImpl)iter.nextElement();
					// Same wrapping, under the privilege update's own element name.
					writer.writeStartElement(update.getElementName());
					update.write(writer);
					writer.writeEndElement(); // windows LSA privilege update
				}
			}
		}
        
		/// <summary> A specialized implementation of DimObjectCache for
		/// handling 'systemAccount' objects.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
        [JavaFlags(34)]
		[com.ms.vjsharp.cor.InnerAttribute]
		private class SystemAccountCache:DimObjectCache
		{
			[JavaFlags(32770), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private DimSecurityUpdateSetImpl outer;
			[JavaFlags(4)]
			public override System.String generateKey(System.String identifier)
			{
				// Keys are the identifiers unchanged, so the key of an account is exactly its
				// name.
				return identifier;
			}
			[JavaFlags(4)]
			public override System.String obtainRawIdentifier(System.Object obj)
			{
				// Every stored object is cast to IDimSystemAccount, so only system accounts may be
				// put in this cache.
				return ((IDimSystemAccount) obj).getName();
			}
			[JavaFlags(4)]
			public override System.String getRawIdentifierName()
			{
				// The name of the identifying property, here "name".
				return "name";
			}
			[JavaFlags(2)]
			public SystemAccountCache(DimSecurityUpdateSetImpl owner)
			{
				this.outer = owner;
				if (owner == null)
					com.ms.vjsharp.lang.ObjectImpl.getClass(owner);
			}
		}
	}
}
