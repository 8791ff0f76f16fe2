/*
 * Holds the fileSystem part of a manifest as eight caches, one for each kind of configuration set:
 * file sets, device drivers, .NET assemblies, Windows services, file type associations, ASCII and
 * XML file update sets, and shortcut sets. parse fills the caches from XML child nodes through
 * DimConfigurationSetFactory. For each kind there are create, get, delete and list methods, and
 * shouldWrite and write turn the caches back into XML in a fixed order. The create methods record
 * new uuids in the manifest-wide cache from getUuidCache(); the driver, assembly and service forms
 * also check file ref ids against getFileCache(). Public methods wrap any exception as a
 * java.lang.Throwable and pass it to one of three handlers.
 */
using System;
using System.Runtime.InteropServices;
namespace com.minonex.dim.impl
{
	using UIDUtil = com.minonex.dim.util.UIDUtil;
	using ReferenceUtil = com.minonex.dim.util.ReferenceUtil;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
	using DimParseException = com.minonex.dim.factory.DimParseException;

	/// <summary>
	/// ComVisible(false) leaves this class out of COM type export, even though it implements
	/// IDimFileSystem.
	/// </summary>
	[ComVisible(false)]
	public class DimFileSystemImpl : AbstractDimConfigurableEntity , IDimFileSystem
	{
		/// <summary>
		/// getElementName returns this name; write emits only the child set elements, not an
		/// element with this name.
		/// </summary>
		public const System.String ELEMENT_NAME = "fileSystem";

		/// <summary>
		/// Bundle that checkNotEmpty, checkNotNull and createDuplicateIdException use to build
		/// localized messages from a key plus substitution arguments.
		/// </summary>
		private const System.String RESOURCE_BUNDLE_NAME = "com.minonex.dim.i18n.DimResources";

		/// <summary>
		/// Each of the eight caches holds one kind of set, looked up by uuid through retrieve and
		/// containsKey. The concrete type picks the cache in parse and in the create methods, and
		/// write emits the caches in the order these fields are listed.
		/// </summary>
		private DimConfigurationSetCache fileSetCache;
		private DimConfigurationSetCache deviceDriverCache;
		private DimConfigurationSetCache dotNetAssemblyCache;
		private DimConfigurationSetCache windowsServiceCache;
		private DimConfigurationSetCache fileTypeAssociationSetCache;
		private DimConfigurationSetCache asciiFileUpdateSetCache;
		private DimConfigurationSetCache xmlFileUpdateSetCache;
		private DimConfigurationSetCache shortcutSetCache;

		public DimFileSystemImpl(DeveloperInstallationManifestImpl dim) : base(dim)
		{
			// All eight caches start empty, so shouldWrite returns false until parse or a create
			// method stores a set.
			fileSetCache = new DimConfigurationSetCache();
			deviceDriverCache = new DimConfigurationSetCache();
			dotNetAssemblyCache = new DimConfigurationSetCache();
			windowsServiceCache = new DimConfigurationSetCache();
			fileTypeAssociationSetCache = new DimConfigurationSetCache();
			asciiFileUpdateSetCache = new DimConfigurationSetCache();
			xmlFileUpdateSetCache = new DimConfigurationSetCache();
			shortcutSetCache = new DimConfigurationSetCache();
		}

		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		/// <summary>
		/// Walks the node's direct children in enumeration order and lets the factory build a
		/// configuration set from each one; this object is passed as the parent of every set.
		/// </summary>
		public override void parse(IDimXmlNode node)
		{
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				// Children with a null local name are skipped and never reach the factory.
				if (child.getLocalName() != null)
				{
					IDimConfigurationSet configurationSet = DimConfigurationSetFactory.parseConfigurationSet(child, getDimImpl(), this);
					try
					{
						// The type tests choose the target cache; a set whose type matches none of
						// the eight is built by the factory but stored nowhere.
						if (configurationSet is DimFileSetImpl)
							fileSetCache.store(configurationSet);
						else if (configurationSet is DimDeviceDriverImpl)
							deviceDriverCache.store(configurationSet);
						else if (configurationSet is DimDotNetAssemblyImpl)
							dotNetAssemblyCache.store(configurationSet);
						else if (configurationSet is DimWindowsServiceImpl)
							windowsServiceCache.store(configurationSet);
						else if (configurationSet is DimFileTypeAssociationSetImpl)
							fileTypeAssociationSetCache.store(configurationSet);
						else if (configurationSet is DimASCIIFileUpdateSetImpl)
							asciiFileUpdateSetCache.store(configurationSet);
						else if (configurationSet is DimXmlFileUpdateSetImpl)
							xmlFileUpdateSetCache.store(configurationSet);
						else if (configurationSet is DimShortcutSetImpl)
							shortcutSetCache.store(configurationSet);
					}
					catch (DuplicateKeyException e)
					{
						// A store failure, such as two children with the same uuid in the same
						// cache, ends the parse as a DimParseException. Sets stored before the
						// failing child remain in their caches.
						throw new DimParseException(e);
					}
				}
			}
		}

		/// <summary>
		/// Rejects null, "" and whitespace-only text such as "  ", which trims to length 0. The
		/// message uses the invalidParameter.empty key with the parameter name as its only
		/// argument.
		/// </summary>
		private static void checkNotEmpty(System.String value, System.String parameterName)
		{
			if (value == null || value.Trim().Length == 0)
			{
				System.String[] substitutionArgs = new System.String[]{parameterName};
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve(RESOURCE_BUNDLE_NAME, "invalidParameter.empty", substitutionArgs));
			}
		}

		/// <summary>
		/// Rejects only null; unlike checkNotEmpty it does not look at the value's content.
		/// </summary>
		private static void checkNotNull(System.Object value, System.String parameterName)
		{
			if (value == null)
			{
				System.String[] substitutionArgs = new System.String[]{parameterName};
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve(RESOURCE_BUNDLE_NAME, "invalidParameter.null", substitutionArgs));
			}
		}

		/// <summary>
		/// Returns the exception instead of throwing it, so callers write "throw
		/// createDuplicateIdException(...)". The message gets two arguments: the parameter name and
		/// the value that clashed.
		/// </summary>
		private static DuplicateKeyException createDuplicateIdException(System.String parameterName, System.String value)
		{
			System.String[] substitutionArgs = new System.String[]{parameterName, value};
			return new DuplicateKeyException(LocalizedStringResolver.resolve(RESOURCE_BUNDLE_NAME, "invalidParameter.duplicateId", substitutionArgs));
		}

		// File sets

		virtual public IDimFileSet createFileSet()
		{
			// Generates a uid string and delegates to createFileSet(uuid). A failure goes to
			// handleAsDuplicateKeyException, and the null return is reached only if that handler
			// returns normally.
			try
			{
				return createFileSet(UIDUtil.getUIDUtil().createUIDAsString());
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimFileSet createFileSet(System.String uuid)
		{
			try
			{
				// The uuid goes into the shared uuid cache first; the new set is then built with
				// this object as its parent and stored in fileSetCache. An exception from any of
				// these steps goes to handleAsDuplicateKeyException.
				getUuidCache().addUuid(uuid, "uuid");
				DimFileSetImpl fileSet = new DimFileSetImpl(uuid, getDimImpl(), this);
				fileSetCache.store(fileSet);
				return fileSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimFileSet getFileSet(System.String uuid)
		{
			
			try
			{
				// Does the same check as checkNotEmpty, inline, with the same bundle and key. The
				// IllegalArgumentException it throws is caught just below and goes to
				// handleAsThrowable, as any retrieve failure does.
				if (uuid == null || uuid.Trim().Length == 0)
				{
					System.String resourceBundleName = "com.minonex.dim.i18n.DimResources";
					System.String substitutionId = "invalidParameter.empty";

					System.String[] substitutionArgs = new System.String[]{"uuid"};
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve(resourceBundleName, substitutionId, substitutionArgs));
				}
				return (IDimFileSet) fileSetCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);

				handleAsThrowable(lce);
				return null;
			}
		}

		/// <summary>
		/// A null argument is ignored. validateDeletion runs first, so a refusal leaves the set in
		/// the cache; removal from the cache comes before delete(). The cast means an IDimFileSet
		/// that is not a DimFileSetImpl fails with an invalid cast, which handleAsDimException then
		/// receives.
		/// </summary>
		virtual public void deleteFileSet(IDimFileSet fileSet)
		{
			try
			{
				if (fileSet != null)
				{
					((DimFileSetImpl) fileSet).validateDeletion();
					fileSetCache.remove(fileSet);
					((DimFileSetImpl) fileSet).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		/// <summary>
		/// Copies the cache into a new array sized by size() and filled in enumeration order; the
		/// for header advances index. An empty cache gives a zero-length array. Later changes to
		/// the cache do not change an array already returned.
		/// </summary>
		virtual public IDimFileSet[] getFileSets()
		{
			try
			{
				IDimFileSet[] fileSets = new IDimFileSet[fileSetCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = fileSetCache.elements(); elements.hasMoreElements(); index++)
					fileSets[index] = (IDimFileSet) elements.nextElement();
				return fileSets;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		/// <summary>
		/// Has no argument check and no try block, unlike the other lookups, so whatever
		/// getFileCache().getFile does with a bad id reaches the caller unwrapped.
		/// </summary>
		virtual public IDimFile getFileByRefID(System.String fileRefID)
		{
			return getFileCache().getFile(fileRefID);
		}

		// Device drivers

		virtual public IDimDeviceDriver createDeviceDriver(System.String infFileSourcePath)
		{
			// Generates all three identifiers (driver uuid, INF file uuid and ref id) and
			// delegates to the four-argument form, where every check is done.
			try
			{
				return createDeviceDriver(UIDUtil.getUIDUtil().createUIDAsString(), UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), infFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDeviceDriver createDeviceDriver(System.String uuid, System.String infFileSourcePath)
		{
			// Keeps the caller's driver uuid but generates the INF file uuid and ref id.
			try
			{
				return createDeviceDriver(uuid, UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), infFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDeviceDriver createDeviceDriver(System.String uuid, System.String infFileUuid, System.String infFileRefId, System.String infFileSourcePath)
		{
			try
			{
				// Checks all arguments before changing any state: first the three file arguments
				// for emptiness, then four duplicate tests, each naming the argument that clashed.
				// For example, if infFileRefId "R1" already exists in the file cache, the
				// exception names infFileRefId and no uuid gets registered.
				checkNotEmpty(infFileUuid, "infFileUuid");
				checkNotEmpty(infFileRefId, "infFileRefId");
				checkNotEmpty(infFileSourcePath, "infFileSourcePath");
				// The driver uuid must be new to the manifest-wide cache and also absent from
				// deviceDriverCache, which is tested two lines below.
				if (getUuidCache().uuidExists(uuid, "uuid"))
					throw createDuplicateIdException("uuid", uuid);
				if (getUuidCache().uuidExists(infFileUuid, "infFileUuid"))
					throw createDuplicateIdException("infFileUuid", infFileUuid);
				if (deviceDriverCache.containsKey(uuid))
					throw createDuplicateIdException("uuid", uuid);
				if (getFileCache().refIdExists(infFileRefId, "infFileRefId"))
					throw createDuplicateIdException("infFileRefId", infFileRefId);

				// The uuid is registered only after every check has passed, so a rejected call
				// leaves the shared uuid cache as it was.
				getUuidCache().addUuid(uuid, "uuid");
				DimDeviceDriverImpl deviceDriver = new DimDeviceDriverImpl(uuid, getDimImpl(), this);
				// The INF file is created through the driver itself, gets the ref id, and is
				// attached as the driver's INF file before the driver is stored, so a stored
				// driver already has its file.
				IDimFile infFile = deviceDriver.createFile(infFileUuid, infFileSourcePath);
				infFile.setRefId(infFileRefId);
				deviceDriver.setInfFile(infFile);
				deviceDriverCache.store(deviceDriver);
				return deviceDriver;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDeviceDriver getDeviceDriver(System.String uuid)
		{
			try
			{
				// A null or blank uuid raises IllegalArgumentException, which handleAsThrowable
				// receives along with any retrieve failure.
				checkNotEmpty(uuid, "uuid");
				return (IDimDeviceDriver) deviceDriverCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteDeviceDriver(IDimDeviceDriver deviceDriver)
		{
			try
			{
				// Same order as deleteFileSet: null is ignored, validateDeletion runs before the
				// cache removal, and delete() runs last. Failures go to handleAsDimException.
				if (deviceDriver != null)
				{
					((DimDeviceDriverImpl) deviceDriver).validateDeletion();
					deviceDriverCache.remove(deviceDriver);
					((DimDeviceDriverImpl) deviceDriver).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimDeviceDriver[] getDeviceDrivers()
		{
			try
			{
				// Returns a snapshot array in enumeration order; an empty cache gives a
				// zero-length array.
				IDimDeviceDriver[] deviceDrivers = new IDimDeviceDriver[deviceDriverCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = deviceDriverCache.elements(); elements.hasMoreElements(); index++)
					deviceDrivers[index] = (IDimDeviceDriver) elements.nextElement();
				return deviceDrivers;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// .NET assemblies

		virtual public IDimDotNetAssembly createDotNetAssembly(System.String appFileSourcePath)
		{
			try
			{
				// Generates the assembly uuid, the assembly file uuid and the ref id, then
				// delegates to the four-argument form.
				return createDotNetAssembly(UIDUtil.getUIDUtil().createUIDAsString(), UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), appFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDotNetAssembly createDotNetAssembly(System.String uuid, System.String appFileSourcePath)
		{
			try
			{
				// Keeps the caller's assembly uuid; the file uuid and ref id are generated.
				return createDotNetAssembly(uuid, UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), appFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDotNetAssembly createDotNetAssembly(System.String uuid, System.String appFileUuid, System.String appFileRefId, System.String appFileSourcePath)
		{
			try
			{
				// Follows the same validate-then-build order as createDeviceDriver: emptiness
				// checks, then duplicate tests against the uuid cache, dotNetAssemblyCache and the
				// file ref ids, then registration. The assembly file is created through the
				// assembly and attached before the assembly is stored.
				checkNotEmpty(appFileUuid, "appFileUuid");
				checkNotEmpty(appFileRefId, "appFileRefId");
				checkNotEmpty(appFileSourcePath, "appFileSourcePath");
				if (getUuidCache().uuidExists(uuid, "uuid"))
					throw createDuplicateIdException("uuid", uuid);
				if (getUuidCache().uuidExists(appFileUuid, "appFileUuid"))
					throw createDuplicateIdException("appFileUuid", appFileUuid);
				if (dotNetAssemblyCache.containsKey(uuid))
					throw createDuplicateIdException("uuid", uuid);
				if (getFileCache().refIdExists(appFileRefId, "appFileRefId"))
					throw createDuplicateIdException("appFileRefId", appFileRefId);

				getUuidCache().addUuid(uuid, "uuid");
				DimDotNetAssemblyImpl assembly = new DimDotNetAssemblyImpl(uuid, getDimImpl(), this);
				IDimFile assemblyFile = assembly.createFile(appFileUuid, appFileSourcePath);
				assemblyFile.setRefId(appFileRefId);
				assembly.setAssemblyFile(assemblyFile);
				dotNetAssemblyCache.store(assembly);
				return assembly;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimDotNetAssembly getDotNetAssembly(System.String uuid)
		{
			try
			{
				// Rejects a blank uuid before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimDotNetAssembly) dotNetAssemblyCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteDotNetAssembly(IDimDotNetAssembly assembly)
		{
			try
			{
				// Null is ignored; validateDeletion, cache removal and delete() run in that order.
				if (assembly != null)
				{
					((DimDotNetAssemblyImpl) assembly).validateDeletion();
					dotNetAssemblyCache.remove(assembly);
					((DimDotNetAssemblyImpl) assembly).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimDotNetAssembly[] getDotNetAssemblies()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimDotNetAssembly[] assemblies = new IDimDotNetAssembly[dotNetAssemblyCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = dotNetAssemblyCache.elements(); elements.hasMoreElements(); index++)
					assemblies[index] = (IDimDotNetAssembly) elements.nextElement();
				return assemblies;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// Windows services

		virtual public IDimWindowsService createWindowsService(System.String serviceName, System.String serviceFileSourcePath)
		{
			try
			{
				// Generates the service uuid, the service file uuid and the ref id; serviceName is
				// passed through unchanged.
				return createWindowsService(UIDUtil.getUIDUtil().createUIDAsString(), serviceName, UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), serviceFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimWindowsService createWindowsService(System.String uuid, System.String serviceName, System.String serviceFileSourcePath)
		{
			try
			{
				// Keeps the caller's uuid and serviceName; the file uuid and ref id are generated.
				return createWindowsService(uuid, serviceName, UIDUtil.getUIDUtil().createUIDAsString(), ReferenceUtil.getReferenceUtil().createReferenceId(), serviceFileSourcePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimWindowsService createWindowsService(System.String uuid, System.String serviceName, System.String serviceFileUuid, System.String serviceFileRefId, System.String serviceFileSourcePath)
		{
			try
			{
				// serviceName is checked first, ahead of the three file arguments, and is later
				// passed to the service constructor. The duplicate tests then run in the same
				// order as in createDeviceDriver, against windowsServiceCache.
				checkNotEmpty(serviceName, "serviceName");
				checkNotEmpty(serviceFileUuid, "serviceFileUuid");
				checkNotEmpty(serviceFileRefId, "serviceFileRefId");
				checkNotEmpty(serviceFileSourcePath, "serviceFileSourcePath");
				if (getUuidCache().uuidExists(uuid, "uuid"))
					throw createDuplicateIdException("uuid", uuid);
				if (getUuidCache().uuidExists(serviceFileUuid, "serviceFileUuid"))
					throw createDuplicateIdException("serviceFileUuid", serviceFileUuid);
				if (windowsServiceCache.containsKey(uuid))
					throw createDuplicateIdException("uuid", uuid);
				if (getFileCache().refIdExists(serviceFileRefId, "serviceFileRefId"))
					throw createDuplicateIdException("serviceFileRefId", serviceFileRefId);

				getUuidCache().addUuid(uuid, "uuid");
				DimWindowsServiceImpl service = new DimWindowsServiceImpl(uuid, serviceName, getDimImpl(), this);
				// The service file is created through the service, gets its ref id and is attached
				// before the service is stored.
				IDimFile serviceFile = service.createFile(serviceFileUuid, serviceFileSourcePath);
				serviceFile.setRefId(serviceFileRefId);
				service.setWindowsServiceFile(serviceFile);
				windowsServiceCache.store(service);
				return service;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimWindowsService getWindowsService(System.String uuid)
		{
			try
			{
				// A blank uuid is rejected before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimWindowsService) windowsServiceCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteWindowsService(IDimWindowsService service)
		{
			try
			{
				// Null is ignored; validateDeletion, cache removal and delete() run in that order.
				if (service != null)
				{
					((DimWindowsServiceImpl) service).validateDeletion();
					windowsServiceCache.remove(service);
					((DimWindowsServiceImpl) service).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimWindowsService[] getWindowsServices()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimWindowsService[] services = new IDimWindowsService[windowsServiceCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = windowsServiceCache.elements(); elements.hasMoreElements(); index++)
					services[index] = (IDimWindowsService) elements.nextElement();
				return services;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// File type associations

		virtual public IDimFileTypeAssociationSet createFileTypeAssociationSet()
		{
			try
			{
				// Generates a uuid and delegates to createFileTypeAssociationSet(uuid).
				return createFileTypeAssociationSet(UIDUtil.getUIDUtil().createUIDAsString());
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimFileTypeAssociationSet createFileTypeAssociationSet(System.String uuid)
		{
			try
			{
				// The uuid goes into the shared cache first; then this cache is checked for the
				// same key, and a match throws a duplicate-id exception naming uuid. The set is
				// built and stored only after both steps succeed.
				getUuidCache().addUuid(uuid, "uuid");
				if (fileTypeAssociationSetCache.containsKey(uuid))
					throw createDuplicateIdException("uuid", uuid);
				DimFileTypeAssociationSetImpl associationSet = new DimFileTypeAssociationSetImpl(uuid, getDimImpl(), this);
				fileTypeAssociationSetCache.store(associationSet);
				return associationSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimFileTypeAssociationSet getFileTypeAssociationSet(System.String uuid)
		{
			try
			{
				// A blank uuid is rejected before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimFileTypeAssociationSet) fileTypeAssociationSetCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteFileTypeAssociationSet(IDimFileTypeAssociationSet associationSet)
		{
			try
			{
				// Null is ignored; validateDeletion, cache removal and delete() run in that order.
				if (associationSet != null)
				{
					((DimFileTypeAssociationSetImpl) associationSet).validateDeletion();
					fileTypeAssociationSetCache.remove(associationSet);
					((DimFileTypeAssociationSetImpl) associationSet).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimFileTypeAssociationSet[] getFileTypeAssociationSets()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimFileTypeAssociationSet[] associationSets = new IDimFileTypeAssociationSet[fileTypeAssociationSetCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = fileTypeAssociationSetCache.elements(); elements.hasMoreElements(); index++)
					associationSets[index] = (IDimFileTypeAssociationSet) elements.nextElement();
				return associationSets;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// ASCII file updates

		virtual public IDimASCIIFileUpdateSet createASCIIFileUpdateSet(IDimFile associatedFile)
		{
			try
			{
				// Generates a uuid and delegates to the form that takes a uuid and an associated
				// file. The overloads differ only by IDimFile versus String, so the compile-time
				// type of the argument decides between the associated-file and file-path forms.
				return createASCIIFileUpdateSet(UIDUtil.getUIDUtil().createUIDAsString(), associatedFile);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimASCIIFileUpdateSet createASCIIFileUpdateSet(System.String uuid, IDimFile associatedFile)
		{
			try
			{
				// A null file is rejected before createASCIIFileUpdateSetInternal runs, so no uuid
				// is registered and nothing is stored. The file is attached only after the new set
				// is already in the cache.
				checkNotNull(associatedFile, "associatedFile");
				IDimASCIIFileUpdateSet updateSet = createASCIIFileUpdateSetInternal(uuid);
				updateSet.setAssociatedFile(associatedFile);
				return updateSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimASCIIFileUpdateSet createASCIIFileUpdateSet(System.String filePath)
		{
			try
			{
				// Generates a uuid and delegates to the file-path form.
				return createASCIIFileUpdateSet(UIDUtil.getUIDUtil().createUIDAsString(), filePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimASCIIFileUpdateSet createASCIIFileUpdateSet(System.String uuid, System.String filePath)
		{
			try
			{
				// A null or blank path is rejected before any uuid is registered; the path is set
				// on the set after it has been stored.
				checkNotEmpty(filePath, "filePath");
				IDimASCIIFileUpdateSet updateSet = createASCIIFileUpdateSetInternal(uuid);
				updateSet.setFilePath(filePath);
				return updateSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		/// <summary>
		/// Shared builder for both ASCII forms. It has no try block, so its duplicate-id exceptions
		/// reach the caller's catch and go to handleAsDuplicateKeyException there. The uuid must be
		/// new to both the shared cache and this cache before it is registered and the set is
		/// stored.
		/// </summary>
		private IDimASCIIFileUpdateSet createASCIIFileUpdateSetInternal(System.String uuid)
		{
			if (getUuidCache().uuidExists(uuid, "uuid"))
				throw createDuplicateIdException("uuid", uuid);
			if (asciiFileUpdateSetCache.containsKey(uuid))
				throw createDuplicateIdException("uuid", uuid);
			getUuidCache().addUuid(uuid, "uuid");
			DimASCIIFileUpdateSetImpl updateSet = new DimASCIIFileUpdateSetImpl(uuid, getDimImpl(), this);
			asciiFileUpdateSetCache.store(updateSet);
			return updateSet;
		}

		virtual public IDimASCIIFileUpdateSet getASCIIFileUpdateSet(System.String uuid)
		{
			try
			{
				// A blank uuid is rejected before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimASCIIFileUpdateSet) asciiFileUpdateSetCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteASCIIFileUpdateSet(IDimASCIIFileUpdateSet updateSet)
		{
			try
			{
				// Besides ignoring null, this skips without error any set that is not in this
				// cache. Only a set found here goes through validateDeletion, removal and
				// delete().
				if (updateSet != null && asciiFileUpdateSetCache.contains(updateSet))
				{
					((DimASCIIFileUpdateSetImpl) updateSet).validateDeletion();
					asciiFileUpdateSetCache.remove(updateSet);
					((DimASCIIFileUpdateSetImpl) updateSet).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimASCIIFileUpdateSet[] getASCIIFileUpdateSets()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimASCIIFileUpdateSet[] updateSets = new IDimASCIIFileUpdateSet[asciiFileUpdateSetCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = asciiFileUpdateSetCache.elements(); elements.hasMoreElements(); index++)
					updateSets[index] = (IDimASCIIFileUpdateSet) elements.nextElement();
				return updateSets;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// XML file updates

		virtual public IDimXmlFileUpdateSet createXmlFileUpdateSet(IDimFile associatedFile)
		{
			try
			{
				// Generates a uuid and delegates to the associated-file form. As with the ASCII
				// methods, the static argument type chooses between the IDimFile and String
				// overloads.
				return createXmlFileUpdateSet(UIDUtil.getUIDUtil().createUIDAsString(), associatedFile);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimXmlFileUpdateSet createXmlFileUpdateSet(System.String uuid, IDimFile associatedFile)
		{
			try
			{
				// A null file is rejected before the internal builder runs; the file is attached
				// after the set has been stored.
				checkNotNull(associatedFile, "associatedFile");
				IDimXmlFileUpdateSet updateSet = createXmlFileUpdateSetInternal(uuid);
				updateSet.setAssociatedFile(associatedFile);
				return updateSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimXmlFileUpdateSet createXmlFileUpdateSet(System.String filePath)
		{
			try
			{
				// Generates a uuid and delegates to the file-path form.
				return createXmlFileUpdateSet(UIDUtil.getUIDUtil().createUIDAsString(), filePath);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimXmlFileUpdateSet createXmlFileUpdateSet(System.String uuid, System.String filePath)
		{
			try
			{
				// A blank path is rejected before any uuid is registered; the path is set after
				// the set has been stored.
				checkNotEmpty(filePath, "filePath");
				IDimXmlFileUpdateSet updateSet = createXmlFileUpdateSetInternal(uuid);
				updateSet.setFilePath(filePath);
				return updateSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		/// <summary>
		/// Same steps as createASCIIFileUpdateSetInternal, using xmlFileUpdateSetCache: check both
		/// caches, then register the uuid, then build and store the set. Exceptions go to the
		/// caller's catch.
		/// </summary>
		private IDimXmlFileUpdateSet createXmlFileUpdateSetInternal(System.String uuid)
		{
			if (getUuidCache().uuidExists(uuid, "uuid"))
				throw createDuplicateIdException("uuid", uuid);
			if (xmlFileUpdateSetCache.containsKey(uuid))
				throw createDuplicateIdException("uuid", uuid);
			getUuidCache().addUuid(uuid, "uuid");
			DimXmlFileUpdateSetImpl updateSet = new DimXmlFileUpdateSetImpl(uuid, getDimImpl(), this);
			xmlFileUpdateSetCache.store(updateSet);
			return updateSet;
		}

		virtual public IDimXmlFileUpdateSet getXmlFileUpdateSet(System.String uuid)
		{
			try
			{
				// A blank uuid is rejected before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimXmlFileUpdateSet) xmlFileUpdateSetCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteXmlFileUpdateSet(IDimXmlFileUpdateSet updateSet)
		{
			try
			{
				// Sets that are null or not in this cache are skipped without error; otherwise
				// validateDeletion, removal and delete() run in that order.
				if (updateSet != null && xmlFileUpdateSetCache.contains(updateSet))
				{
					((DimXmlFileUpdateSetImpl) updateSet).validateDeletion();
					xmlFileUpdateSetCache.remove(updateSet);
					((DimXmlFileUpdateSetImpl) updateSet).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimXmlFileUpdateSet[] getXmlFileUpdateSets()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimXmlFileUpdateSet[] updateSets = new IDimXmlFileUpdateSet[xmlFileUpdateSetCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = xmlFileUpdateSetCache.elements(); elements.hasMoreElements(); index++)
					updateSets[index] = (IDimXmlFileUpdateSet) elements.nextElement();
				return updateSets;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// Shortcuts

		virtual public IDimShortcutSet createShortcutSet()
		{
			try
			{
				// Generates a uuid and delegates to createShortcutSet(uuid).
				return createShortcutSet(UIDUtil.getUIDUtil().createUIDAsString());
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimShortcutSet createShortcutSet(System.String uuid)
		{
			try
			{
				// Like createFileSet(uuid): the uuid is registered in the shared cache, then the
				// set is built and stored. Failures go to handleAsDuplicateKeyException.
				getUuidCache().addUuid(uuid, "uuid");
				DimShortcutSetImpl shortcutSet = new DimShortcutSetImpl(uuid, getDimImpl(), this);
				shortcutSetCache.store(shortcutSet);
				return shortcutSet;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(lce);
				return null;
			}
		}

		virtual public IDimShortcutSet getShortcutSet(System.String uuid)
		{
			try
			{
				// A blank uuid is rejected before retrieve; failures go to handleAsThrowable.
				checkNotEmpty(uuid, "uuid");
				return (IDimShortcutSet) shortcutSetCache.retrieve(uuid);
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		virtual public void deleteShortcutSet(IDimShortcutSet shortcutSet)
		{
			try
			{
				// Null is ignored; validateDeletion, cache removal and delete() run in that order.
				if (shortcutSet != null)
				{
					((DimShortcutSetImpl) shortcutSet).validateDeletion();
					shortcutSetCache.remove(shortcutSet);
					((DimShortcutSetImpl) shortcutSet).delete();
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(lce);
			}
		}

		virtual public IDimShortcutSet[] getShortcutSets()
		{
			try
			{
				// Snapshot array in enumeration order, with zero length when the cache is empty.
				IDimShortcutSet[] shortcutSets = new IDimShortcutSet[shortcutSetCache.size()];
				int index = 0;
				for (java.util.Enumeration elements = shortcutSetCache.elements(); elements.hasMoreElements(); index++)
					shortcutSets[index] = (IDimShortcutSet) elements.nextElement();
				return shortcutSets;
			}
			catch (Exception e)
			{
				java.lang.Throwable lce = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(lce);
				return null;
			}
		}

		// Serialization

		public override bool shouldWrite()
		{
			// Returns true as soon as any one cache holds a set. For example, a single shortcut
			// set with the other seven caches empty gives true; all eight empty gives false.
			return !(fileSetCache.isEmpty()
				&& deviceDriverCache.isEmpty()
				&& dotNetAssemblyCache.isEmpty()
				&& windowsServiceCache.isEmpty()
				&& fileTypeAssociationSetCache.isEmpty()
				&& asciiFileUpdateSetCache.isEmpty()
				&& xmlFileUpdateSetCache.isEmpty()
				&& shortcutSetCache.isEmpty());
		}

		/// <summary>
		/// Output order is fixed by these calls, not by the order of the input, so all file sets
		/// come before all device drivers, and so on down to the shortcut sets. This method does
		/// not consult shouldWrite itself.
		/// </summary>
		public override void write(IDimXmlTextWriter writer)
		{
			writeConfigurationSet(writer, fileSetCache);
			writeConfigurationSet(writer, deviceDriverCache);
			writeConfigurationSet(writer, dotNetAssemblyCache);
			writeConfigurationSet(writer, windowsServiceCache);
			writeConfigurationSet(writer, fileTypeAssociationSetCache);
			writeConfigurationSet(writer, asciiFileUpdateSetCache);
			writeConfigurationSet(writer, xmlFileUpdateSetCache);
			writeConfigurationSet(writer, shortcutSetCache);
		}

		/// <summary>
		/// Each stored set is cast to AbstractDimConfigurationSet, wrapped in a start and end
		/// element named by its getElementName, and writes its own content in between. Sets within
		/// one cache come out in enumeration order, and an empty cache writes nothing.
		/// </summary>
		private void writeConfigurationSet(IDimXmlTextWriter writer, DimConfigurationSetCache cache)
		{
			java.util.Enumeration elements = cache.elements();
			while (elements.hasMoreElements())
			{
				AbstractDimConfigurationSet configurationSet = (AbstractDimConfigurationSet) elements.nextElement();
				writer.writeStartElement(configurationSet.getElementName());
				configurationSet.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
