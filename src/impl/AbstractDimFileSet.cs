/*
 * Models a manifest entry that groups files, empty directories and dynamic file sources, with a
 * target location, permanent, shared and 64-bit flags, and an optional owner and group. Each kind
 * of child is kept in its own uuid-keyed cache on this set. Files are also held by the shared
 * cache returned by getFileCache(), which creates them, checks whether they may be deleted, and
 * deletes them. parseAttribute and parseChildNode fill the fields and caches from XML, and
 * writeAttributes and writeInternal emit the same names back. The public create, get and delete
 * methods send any exception to the handleAs helpers; their return null lines run only if the
 * helper returns.
 */
using System.Runtime.InteropServices;

namespace com.minonex.dim.impl
{
	using IDimDynamicFileSource = com.minonex.dim.IDimDynamicFileSource;
	using IDimEmptyDirectory = com.minonex.dim.IDimEmptyDirectory;
	using IDimFile = com.minonex.dim.IDimFile;
	using IDimFileSetBase = com.minonex.dim.IDimFileSetBase;
	using IDimObject = com.minonex.dim.IDimObject;
	using UIDUtil = com.minonex.dim.util.UIDUtil;
	using com.ms.vjsharp.lang;

	[ComVisible(false)]
	public abstract class AbstractDimFileSet : AbstractDimConfigurationSet, IDimFileSetBase
	{
		/// <summary>
		/// Per-set cache of DimFileImpl objects, keyed by each file's uuid exactly as given, since
		/// generateKey returns its input unchanged; obtainRawIdentifier casts, so only DimFileImpl
		/// instances may be stored.
		/// </summary>
		[ComVisible(false)]
		private class FileCache : DimObjectCache
		{
			private AbstractDimFileSet outerSet;

			public FileCache(AbstractDimFileSet outerSet)
			{
				this.outerSet = outerSet;
			}

			public override string generateKey(string rawIdentifier)
			{
				return rawIdentifier;
			}

			public override string obtainRawIdentifier(object obj)
			{
				return ((DimFileImpl)obj).getUuid();
			}

			public override string getRawIdentifierName()
			{
				return "uuid";
			}
		}

		/// <summary>
		/// Per-set cache of DimEmptyDirectoryImpl objects, keyed by uuid in the same way as
		/// FileCache; other object types would fail the cast in obtainRawIdentifier.
		/// </summary>
		[ComVisible(false)]
		private class EmptyDirectoryCache : DimObjectCache
		{
			private AbstractDimFileSet outerSet;

			public EmptyDirectoryCache(AbstractDimFileSet outerSet)
			{
				this.outerSet = outerSet;
			}

			public override string generateKey(string rawIdentifier)
			{
				return rawIdentifier;
			}

			public override string obtainRawIdentifier(object obj)
			{
				return ((DimEmptyDirectoryImpl)obj).getUuid();
			}

			public override string getRawIdentifierName()
			{
				return "uuid";
			}
		}

		/// <summary>
		/// Per-set cache of DimDynamicFileSourceImpl objects, keyed by uuid exactly as given,
		/// following the same pattern as the other two caches.
		/// </summary>
		[ComVisible(false)]
		private class DynamicFileSourceCache : DimObjectCache
		{
			private AbstractDimFileSet outerSet;

			public DynamicFileSourceCache(AbstractDimFileSet outerSet)
			{
				this.outerSet = outerSet;
			}

			public override string generateKey(string rawIdentifier)
			{
				return rawIdentifier;
			}

			public override string obtainRawIdentifier(object obj)
			{
				return ((DimDynamicFileSourceImpl)obj).getUuid();
			}

			public override string getRawIdentifierName()
			{
				return "uuid";
			}
		}

		/// <summary>
		/// Static readonly with no initializer, so this is null; owner and group therefore start
		/// null, and writeInternal writes no owner or group element until one is set.
		/// </summary>
		private static readonly string DEFAULT_OWNER_VALUE;
		private static readonly string DEFAULT_GROUP_VALUE;
		private const string DEFAULT_TARGET_LOCATION = "";
		private string targetLocation;
		private const bool DEFAULT_PERMANENT_VALUE = false;
		private bool permanent;
		private const bool DEFAULT_SHARED_VALUE = false;
		private bool shared;
		private string owner;
		private string group;
		private const bool DEFAULT_64BIT_VALUE = false;
		private bool x64;
		private AbstractDimFileSet.FileCache fileCache;
		private AbstractDimFileSet.EmptyDirectoryCache emptyDirectoryCache;
		private AbstractDimFileSet.DynamicFileSourceCache dynamicFileSourceCache;

		/// <summary>
		/// Both constructors set the same defaults and create the three caches, so a change to the
		/// defaults must be made in both; this overload leaves the uuid to the base constructor.
		/// </summary>
		public AbstractDimFileSet(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			targetLocation = "";
			permanent = false;
			shared = false;
			owner = DEFAULT_OWNER_VALUE;
			group = DEFAULT_GROUP_VALUE;
			x64 = false;
			fileCache = new AbstractDimFileSet.FileCache(this);
			emptyDirectoryCache = new AbstractDimFileSet.EmptyDirectoryCache(this);
			dynamicFileSourceCache = new AbstractDimFileSet.DynamicFileSourceCache(this);
		}

		/// <summary>
		/// Same defaults as the other constructor, with the uuid passed explicitly to the base
		/// class.
		/// </summary>
		public AbstractDimFileSet(string uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(uuid, dim, parent)
		{
			targetLocation = "";
			permanent = false;
			shared = false;
			owner = DEFAULT_OWNER_VALUE;
			group = DEFAULT_GROUP_VALUE;
			x64 = false;
			fileCache = new AbstractDimFileSet.FileCache(this);
			emptyDirectoryCache = new AbstractDimFileSet.EmptyDirectoryCache(this);
			dynamicFileSourceCache = new AbstractDimFileSet.DynamicFileSourceCache(this);
		}

		/// <exception cref="com.minonex.dim.factory.DimParseException"></exception>
		public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			// Base attributes are parsed first; names not matched below are ignored here.
			// targetLocation goes through formatPropertyString, the same as in setTargetLocation,
			// so parsed and set values are normalised alike.
			base.parseAttribute(attrib);
			string localName = attrib.getLocalName();
			if (localName.Equals("targetLocation"))
				targetLocation = DimUtils.formatPropertyString(attrib.getValue());
			else if (localName.Equals("permanent"))
				permanent = DimUtils.convertStringToBoolean(attrib.getValue());
			else if (localName.Equals("shared"))
				shared = DimUtils.convertStringToBoolean(attrib.getValue());
			else if (localName.Equals("x64"))
				x64 = DimUtils.convertStringToBoolean(attrib.getValue());
		}

		/// <exception cref="com.minonex.dim.factory.DimParseException"></exception>
		public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
		{
			// The base class handles its own children first; a node with a null local name is
			// skipped, and unknown names fall through without error.
			base.parseChildNode(node);
			string localName = node.getLocalName();
			if (localName == null)
				return;
			else if (localName.Equals("file"))
			{
				// The file is parsed before it is stored, so its uuid is known when the cache keys
				// it; store runs before queueFile, so a duplicate uuid stops the file from ever
				// being queued in the shared file cache.
				DimFileImpl file = new DimFileImpl(getDimImpl(), this);
				file.parse(node);
				try
				{
					fileCache.store(file);
					getFileCache().queueFile(file);
				}
				catch (DuplicateKeyException dke)
				{
					// A duplicate uuid during parsing is rethrown as DimParseException, so loading
					// aborts instead of silently dropping the entry.
					throw new com.minonex.dim.factory.DimParseException(dke);
				}
			}
			else if (localName.Equals("emptyDirectory"))
			{
				// Empty directories and dynamic file sources are kept only in this set's caches
				// and are not passed to the shared file cache.
				DimEmptyDirectoryImpl dir = new DimEmptyDirectoryImpl(getDimImpl(), this);
				dir.parse(node);
				try
				{
					emptyDirectoryCache.store(dir);
				}
				catch (DuplicateKeyException dke)
				{
					throw new com.minonex.dim.factory.DimParseException(dke);
				}
			}
			else if (localName.Equals("dynamicFileSource"))
			{
				DimDynamicFileSourceImpl dfs = new DimDynamicFileSourceImpl(getDimImpl(), this);
				dfs.parse(node);
				try
				{
					dynamicFileSourceCache.store(dfs);
				}
				catch (DuplicateKeyException dke)
				{
					throw new com.minonex.dim.factory.DimParseException(dke);
				}
			}
			else if (localName.Equals("owner"))
				setOwner(node.getInnerText());
			else if (localName.Equals("group"))
				setGroup(node.getInnerText());
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public override void validateDeletion()
		{
			// Checks run in order: base, then every file through the shared file cache with this
			// set as the requester, then each directory and each dynamic source. The first
			// exception aborts the check.
			base.validateDeletion();
			for (java.util.Enumeration e = fileCache.elements(); e.hasMoreElements(); )
			{
				DimFileImpl file = (DimFileImpl)e.nextElement();
				getFileCache().validateFileDeletion(file, (IDimObject)this);
			}
			for (java.util.Enumeration e = emptyDirectoryCache.elements(); e.hasMoreElements(); )
			{
				DimEmptyDirectoryImpl dir = (DimEmptyDirectoryImpl)e.nextElement();
				dir.validateDeletion();
			}
			for (java.util.Enumeration e = dynamicFileSourceCache.elements(); e.hasMoreElements(); )
			{
				DimDynamicFileSourceImpl dfs = (DimDynamicFileSourceImpl)e.nextElement();
				dfs.validateDeletion();
			}
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public override void delete()
		{
			// Every child in each cache is deleted before that cache is cleared; clearing after
			// the loop keeps the enumeration from running over a cache that is being changed.
			// base.delete() runs last, after all children are gone.
			for (java.util.Enumeration e = fileCache.elements(); e.hasMoreElements(); )
			{
				DimFileImpl file = (DimFileImpl)e.nextElement();
				getFileCache().deleteFile(file);
			}
			fileCache.clear();
			for (java.util.Enumeration e = emptyDirectoryCache.elements(); e.hasMoreElements(); )
			{
				DimEmptyDirectoryImpl dir = (DimEmptyDirectoryImpl)e.nextElement();
				dir.delete();
			}
			emptyDirectoryCache.clear();
			for (java.util.Enumeration e = dynamicFileSourceCache.elements(); e.hasMoreElements(); )
			{
				DimDynamicFileSourceImpl dfs = (DimDynamicFileSourceImpl)e.nextElement();
				dfs.delete();
			}
			dynamicFileSourceCache.clear();
			base.delete();
		}

		public virtual string getTargetLocation()
		{
			return targetLocation;
		}

		/// <summary>
		/// Any failure while formatting is passed to handleAsThrowable, and targetLocation is left
		/// unchanged.
		/// </summary>
		public virtual void setTargetLocation(string targetLocation)
		{
			try
			{
				this.targetLocation = DimUtils.formatPropertyString(targetLocation);
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
			}
		}

		public virtual bool isPermanent()
		{
			return permanent;
		}

		public virtual void setPermanent(bool isPermanent)
		{
			this.permanent = isPermanent;
		}

		public virtual bool isShared()
		{
			return shared;
		}

		public virtual void setShared(bool isShared)
		{
			this.shared = isShared;
		}

		public virtual string getGroup()
		{
			return group;
		}

		public virtual void setGroup(string group)
		{
			this.group = group;
		}

		public virtual string getOwner()
		{
			return owner;
		}

		public virtual void setOwner(string owner)
		{
			this.owner = owner;
		}

		public virtual bool is64Bit()
		{
			return x64;
		}

		public virtual void set64Bit(bool is64Bit)
		{
			this.x64 = is64Bit;
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimFile createFile(string sourcePath)
		{
			try
			{
				// Generates a fresh uid string and delegates to the two-argument overload, which
				// does all the validation and storing.
				return createFile(UIDUtil.getUIDUtil().createUIDAsString(), sourcePath);
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimFile createFile(string uuid, string sourcePath)
		{
			IDimFile newFile;
			try
			{
				// A null, empty or whitespace-only path such as "  " trims to length 0 and is
				// rejected before anything is created.
				if (sourcePath == null || sourcePath.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "sourcePath" }));
				// The shared file cache builds the file with this set as its parent; it is then
				// recorded in this set's cache, and only after that does it receive its source
				// path.
				newFile = getFileCache().createFile(uuid, this);
				fileCache.store((DimFileImpl)newFile);
				newFile.setSourcePath(sourcePath);
				return newFile;
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		public virtual IDimFile getFile(string uuid)
		{
			try
			{
				// Lookup is by the exact uuid string, since FileCache.generateKey does not alter
				// it; a blank uuid is rejected first.
				if (uuid == null || uuid.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "uuid" }));
				return (IDimFile)fileCache.retrieve(uuid);
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public virtual void deleteFile(IDimFile file)
		{
			try
			{
				deleteFileInternal(file);
			}
			catch (System.Exception exc)
			{
				handleAsDimException(ThrowableWrapper.wrapThrowable(exc));
			}
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public virtual void deleteFileInternal(IDimFile file)
		{
			// The file must be in this set's own cache, which also requires it to be a
			// DimFileImpl. Validation runs before any change, so a failed check leaves both caches
			// untouched; the shared cache deletes the file before it is removed here.
			if (!fileCache.contains((DimFileImpl)file))
				throw new DimException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.deleteError.notOwner"));
			getFileCache().validateFileDeletion(file, (IDimObject)this);
			getFileCache().deleteFile(file);
			fileCache.remove((DimFileImpl)file);
		}

		public virtual IDimFile[] getFiles()
		{
			try
			{
				// The array is sized from the cache and filled in enumeration order; an empty
				// cache gives a zero-length array, not null.
				IDimFile[] files = new IDimFile[fileCache.size()];
				int i = 0;
				for (java.util.Enumeration e = fileCache.elements(); e.hasMoreElements(); )
				{
					files[i] = (IDimFile)e.nextElement();
					i++;
				}
				return files;
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimEmptyDirectory createEmptyDirectory(string name)
		{
			try
			{
				// Generates a fresh uid string and delegates to the overload that takes an
				// explicit uuid.
				return createEmptyDirectory(UIDUtil.getUIDUtil().createUIDAsString(), name);
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimEmptyDirectory createEmptyDirectory(string uuid, string name)
		{
			DimEmptyDirectoryImpl emptyDirectory;
			try
			{
				// The uuid is registered in the shared uuid cache under the name "uuid" before the
				// name is checked or the directory is built.
				getUuidCache().addUuid(uuid, "uuid");
				if (name == null || name.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "name" }));
				// The directory is created and stored directly in this set's cache, without going
				// through the shared file cache.
				emptyDirectory = new DimEmptyDirectoryImpl(uuid, name, getDimImpl(), this);
				emptyDirectoryCache.store(emptyDirectory);
				return emptyDirectory;
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		public virtual IDimEmptyDirectory getEmptyDirectory(string uuid)
		{
			try
			{
				// A blank uuid is rejected; otherwise the cache is searched by the exact uuid
				// string.
				if (uuid == null || uuid.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "uuid" }));
				return (IDimEmptyDirectory)emptyDirectoryCache.retrieve(uuid);
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public virtual void deleteEmptyDirectory(IDimEmptyDirectory directory)
		{
			try
			{
				// A null argument does nothing. Otherwise the directory validates itself first,
				// then is removed from the cache, and only then deleted.
				if (directory != null)
				{
					((DimEmptyDirectoryImpl)directory).validateDeletion();
					emptyDirectoryCache.remove(directory);
					((DimEmptyDirectoryImpl)directory).delete();
				}
			}
			catch (System.Exception exc)
			{
				handleAsDimException(ThrowableWrapper.wrapThrowable(exc));
			}
		}

		public virtual IDimEmptyDirectory[] getEmptyDirectories()
		{
			try
			{
				// Copied in enumeration order into an array sized from the cache; an empty cache
				// gives an empty array.
				IDimEmptyDirectory[] dirs = new IDimEmptyDirectory[emptyDirectoryCache.size()];
				int i = 0;
				for (java.util.Enumeration e = emptyDirectoryCache.elements(); e.hasMoreElements(); )
				{
					dirs[i] = (IDimEmptyDirectory)e.nextElement();
					i++;
				}
				return dirs;
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimDynamicFileSource createDynamicFileSource(string sourcePath)
		{
			try
			{
				// Generates a fresh uid string and delegates to the overload that takes an
				// explicit uuid.
				return createDynamicFileSource(UIDUtil.getUIDUtil().createUIDAsString(), sourcePath);
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DuplicateKeyException"></exception>
		public virtual IDimDynamicFileSource createDynamicFileSource(string uuid, string sourcePath)
		{
			DimDynamicFileSourceImpl dynamicFileSource;
			try
			{
				// As with empty directories, the uuid is registered in the shared uuid cache
				// before the source path is checked.
				getUuidCache().addUuid(uuid, "uuid");
				if (sourcePath == null || sourcePath.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "sourcePath" }));
				// The source path is set before the object is stored, so a stored source always
				// has a path.
				dynamicFileSource = new DimDynamicFileSourceImpl(uuid, getDimImpl(), this);
				dynamicFileSource.setSourcePath(sourcePath);
				dynamicFileSourceCache.store(dynamicFileSource);
				return dynamicFileSource;
			}
			catch (System.Exception exc)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		public virtual IDimDynamicFileSource getDynamicFileSource(string uuid)
		{
			try
			{
				// A blank uuid is rejected; otherwise the cache is searched by the exact uuid
				// string.
				if (uuid == null || uuid.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "uuid" }));
				return (IDimDynamicFileSource)dynamicFileSourceCache.retrieve(uuid);
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.DimException"></exception>
		public virtual void deleteDynamicFileSource(IDimDynamicFileSource dynFileSource)
		{
			try
			{
				// A null argument does nothing. Otherwise the steps run in the same order as for
				// empty directories: validate, remove from the cache, then delete.
				if (dynFileSource != null)
				{
					((DimDynamicFileSourceImpl)dynFileSource).validateDeletion();
					dynamicFileSourceCache.remove(dynFileSource);
					((DimDynamicFileSourceImpl)dynFileSource).delete();
				}
			}
			catch (System.Exception exc)
			{
				handleAsDimException(ThrowableWrapper.wrapThrowable(exc));
			}
		}

		public virtual IDimDynamicFileSource[] getDynamicFileSources()
		{
			try
			{
				// Same array copy as getFiles: sized from the cache, filled in enumeration order,
				// and empty rather than null when there are no sources.
				IDimDynamicFileSource[] dfs = new IDimDynamicFileSource[dynamicFileSourceCache.size()];
				int i = 0;
				for (java.util.Enumeration e = dynamicFileSourceCache.elements(); e.hasMoreElements(); )
				{
					dfs[i] = (IDimDynamicFileSource)e.nextElement();
					i++;
				}
				return dfs;
			}
			catch (System.Exception exc)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(exc));
				return null;
			}
		}

		/// <exception cref="com.minonex.dim.factory.DimWriteException"></exception>
		public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			// targetLocation is always written as a required attribute, even when it is "". The
			// three booleans pass false, matching their DEFAULT_*_VALUE constants, as the value
			// given to writeAttributeBoolean.
			base.writeAttributes(writer);
			writer.writeRequiredAttributeString("targetLocation", targetLocation);
			writer.writeAttributeBoolean("permanent", permanent, false);
			writer.writeAttributeBoolean("shared", shared, false);
			writer.writeAttributeBoolean("x64", x64, false);
		}

		/// <exception cref="com.minonex.dim.factory.DimWriteException"></exception>
		public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			// Children are written as file, emptyDirectory and dynamicFileSource elements, then
			// owner and group, using the same element names that parseChildNode reads, so written
			// output can be parsed back.
			base.writeInternal(writer);
			for (java.util.Enumeration e = fileCache.elements(); e.hasMoreElements(); )
			{
				DimFileImpl file = (DimFileImpl)e.nextElement();
				writer.writeStartElement("file");
				file.write(writer);
				writer.writeEndElement();
			}
			for (java.util.Enumeration e = emptyDirectoryCache.elements(); e.hasMoreElements(); )
			{
				DimEmptyDirectoryImpl dir = (DimEmptyDirectoryImpl)e.nextElement();
				writer.writeStartElement("emptyDirectory");
				dir.write(writer);
				writer.writeEndElement();
			}
			for (java.util.Enumeration e = dynamicFileSourceCache.elements(); e.hasMoreElements(); )
			{
				DimDynamicFileSourceImpl dfs = (DimDynamicFileSourceImpl)e.nextElement();
				writer.writeStartElement("dynamicFileSource");
				dfs.write(writer);
				writer.writeEndElement();
			}
			// Owner and group are written only when non-null, so a set that never had them
			// assigned, or was parsed without them, produces no such elements.
			if (owner != null)
			{
				writer.writeStartElement("owner");
				writer.writeString(owner);
				writer.writeEndElement();
			}
			if (group != null)
			{
				writer.writeStartElement("group");
				writer.writeString(group);
				writer.writeEndElement();
			}
		}
	}
}
