/*
 * Keeps manifest objects in a keyed cache, records this cache as each stored object's parent
 * cache, and re-keys a cached object when its identifier changes. changeUniqueIdentifier checks
 * its arguments, turns both raw identifiers into cache keys with generateKey, and moves the object
 * only after confirming that the old key holds that exact object and that the new key is free.
 */
namespace com.minonex.dim.impl
{
	using com.minonex.dim;
	using com.minonex.dim.factory;
	using com.ms.vjsharp;
	using java.util;

	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class DimObjectCache:ObjectCache
	{
		public override void  store(System.Object obj)
		{
			// The cast requires every stored object to be an AbstractDimObject.
			base.store(obj);
			((AbstractDimObject) obj).setParentCache(this);
		}

		/// <since>3.0</since>
		public virtual void  changeUniqueIdentifier(string newRawIdentifier, string oldRawIdentifier, string rawIdName, System.Object obj)
		{
			if (obj == null)
			{
				throw new java.lang.Error(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{"obj"}));
			}

			// A missing object or old identifier throws Error, while an empty new identifier
			// throws IllegalArgumentException.
			if (oldRawIdentifier == null || oldRawIdentifier.Trim().Length == 0)
			{
				throw new java.lang.Error(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
				{rawIdName}));
			}

			if (newRawIdentifier == null || newRawIdentifier.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
				{rawIdName}));
			}

			// When both raw identifiers produce the same key, the method returns without checking
			// for duplicates and leaves the cache unchanged.
			string newCacheIdentifier = generateKey(newRawIdentifier);

			string oldCacheIdentifier = generateKey(oldRawIdentifier);

			// if we're changing anything, check for duplicates and update the cache
			if (!oldCacheIdentifier.Equals(newCacheIdentifier))
			{
				// first, make sure the given id was in the cache as a key with the
				// given object
				System.Object currObj = retrieve(oldRawIdentifier);

				if (currObj == null)
				{
					throw new java.lang.Error(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.identifierNotInCache", new string[]
					{oldRawIdentifier}));
				}
				// Reference comparison, so an equal but distinct object is rejected.
				if (currObj != obj)
				{
					throw new java.lang.Error(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.incorrectIdentifier", new string[]
					{oldRawIdentifier}));
				}

				// next, make sure the new name is not already in use
				if (containsKey(newCacheIdentifier))
				{
                    // Checked before anything is removed, so a duplicate leaves the old entry in
                    // place.
                    throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new string[]
				    {getRawIdentifierName(), newRawIdentifier}));
				}

				// now, change the cache
				removeInternal(oldCacheIdentifier);
				storeInternal(newCacheIdentifier, obj);
			}
		}

		public DimObjectCache()
		{
		}
	}
}
