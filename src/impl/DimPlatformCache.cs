namespace com.minonex.dim.impl
{
	using com.minonex.dim;
	using com.minonex.dim.factory;
	using com.ms.vjsharp;
	using java.util;

	/// <summary>
	/// Platform cache that tracks which configuration sets and comparison conditions refer to each
	/// platform. Platforms are always keyed by their "id".
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimPlatformCache:ReferenceableDimObjectCache
	{

		public DimPlatformCache(DeveloperInstallationManifestImpl dim):base(dim)
		{
		}

		/// <since>3.0</since>
		public virtual void  queuePlatform(IDimPlatform platform)
		{
			// this will throw an exception upon duplicate keys
			if (platform == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{"platform"}));
			}
			// A platform whose ID is already queued or stored makes the queue call throw a
			// duplicate-key exception.
			string id = platform.getId();
			queueReferenceableObject(id, "id", platform);
		}

		// using this instead of queueReference for consistency and to ensure
		// the shortName (et al) fields are properly performed in the futures
		/// <since>3.0</since>
		public virtual void  queuePlatformReference(string id, IDimConfigurationSet refObject)
		{
			queueReference(id, "id", refObject);
		}

		// using this instead of queueReference for consistency and to ensure
		// the shortName (et al) fields are properly performed in the futures
		/// <since>3.0</since>
		public virtual void  queuePlatformReference(string id, IDimTargetPlatformComparisonCondition refObject)
		{
			queueReference(id, "id", refObject);
		}

		/// <since>4.0</since>
		public virtual bool idExists(string id, string errorContext)
		{
			// errorContext is not used; only the ID is looked up.
			return uniqueIdExists(id, "id");
		}

		/// <since>3.0</since>
		public virtual IDimPlatform createPlatform(string id, PlatformOSType osType)
		{
			// These checks run before construction and storage, so a rejected ID leaves nothing
			// behind in the cache.
			if (id == null || id.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
				{"id"}));
			}

			if (!DimUtils.isValidIdExpression(id))
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new string[]
				{"id",id}));
			}

			if (osType == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{"osType"}));
			}

			DimPlatformImpl platform = new DimPlatformImpl(id, osType, getDimImpl());

			// A duplicate ID fails at this point, after the platform object has already been
			// constructed.
			storeReferenceableObject(id, "id", platform);

			return platform;
		}

		/// <since>3.0</since>
		public virtual void  changeId(string newId, string oldId, IDimPlatform platform)
		{
			// this will throw a DimException if the ids are invalid, or there is
			// already a platform with the given newId
			changeUniqueId(newId, oldId, "id", platform);
		}

		/// <since>3.0</since>
		public virtual IDimPlatform getPlatform(string id)
		{
			return (IDimPlatform) retrieveReferenceableObject(id, "id");
		}

		/// <since>3.0</since>
		public virtual void  addReference(IDimPlatform platform, IDimConfigurationSet refObject)
		{
			// Because the platform's current ID is used as the key, the platform must already be
			// stored under that ID.
			addInternalReference(platform.getId(), "id", refObject, "refObject", platform, "platform");
		}

		/// <since>3.0</since>
		public virtual void  addReference(IDimPlatform platform, IDimTargetPlatformComparisonCondition refObject)
		{
			addInternalReference(platform.getId(), "id", refObject, "refObject", platform, "platform");
		}

		/// <since>3.0</since>
		public virtual void  removeReference(IDimPlatform platform, IDimConfigurationSet refObject)
		{
			removeInternalReference(platform.getId(), "id", platform, "platform", refObject, "refObject");
		}

		/// <param name="refObject">the reference object making the reference to the given platform
		/// </param>
		/// <since>3.0</since>
		public virtual void  removeReference(IDimPlatform platform, IDimTargetPlatformComparisonCondition refObject)
		{
			removeInternalReference(platform.getId(), "id", platform, "platform", refObject, "refObject");
		}

		/// <since>3.0</since>
		public virtual void  validatePlatformDeletion(IDimPlatform platform)
		{
			// A null ignore table means no references are skipped during validation.
			validatePlatformDeletion(platform, (Hashtable) null);
		}

		/// <since>3.1</since>
		public virtual void  validatePlatformDeletion(IDimPlatform platform, IDimObject refToIgnore)
		{
			// Only the keys of the ignore table matter; the empty-string value is just a
			// placeholder.
			Hashtable refsToIgnore = null;
			if (refToIgnore != null)
			{
				refsToIgnore = new Hashtable();
				refsToIgnore.put(refToIgnore, "");
			}
			validatePlatformDeletion(platform, refsToIgnore);
		}

		/// <since>3.1</since>
		public virtual void  validatePlatformDeletion(IDimPlatform platform, Hashtable refsToIgnore)
		{
			// validate delete operation
			validateReferenceableObjectDeletion(platform.getId(), "id", platform, refsToIgnore);
		}

		/// <since>3.0</since>
		public virtual void  deletePlatform(IDimPlatform platform)
		{
			// perform the delete
			deleteReferenceableObject(platform.getId(), "id", platform);
		}

		/// <since>3.0</since>
		public virtual IDimPlatform[] getPlatforms()
		{
			// The Vector is copied into a fresh array, so callers cannot change the cache's
			// contents through the result.
			Vector list = getReferenceableObjects();
			IDimPlatform[] ret = new IDimPlatform[list.size()];
			list.copyInto(ret);
			return ret;
		}

		/// <since>3.0</since>
		public virtual IDimPlatform[] getReferencedPlatforms(IDimConfigurationSet refObj)
		{
			return getReferencedPlatformsInternal(refObj);
		}

		/// <since>3.0</since>
		public virtual IDimPlatform[] getReferencedPlatforms(IDimTargetPlatformComparisonCondition refObj)
		{
			return getReferencedPlatformsInternal(refObj);
		}

		private IDimPlatform[] getReferencedPlatformsInternal(IDimObject refObj)
		{
			Vector list = getReferencedObjects(refObj);
			IDimPlatform[] ret = new IDimPlatform[list.size()];
			list.copyInto(ret);
			return ret;
		}
	}
}
