using System;
using System.Runtime.InteropServices;
namespace com.minonex.dim.impl
{
	/// <summary> This class implements a cache containing objects hashed with a string identifier.
	/// 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(1056)]
	public abstract class ObjectCache
	{
		/// <summary>
		/// Maps the key from generateKey to the stored object. Raw identifiers are never used
		/// directly as keys.
		/// </summary>
		private java.util.Hashtable cachedObjects;
		
		/// <summary> This method converts a DIM object identifier into a valid key used
		/// by the cache.
		/// 
		/// </summary>
		/// <param name="rawIdentifier">DIM object identifier.
		/// </param>
		/// <returns> The key to be used in the cache.
		/// 
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String generateKey(System.String rawIdentifier);
		/// <summary> This method retrieves the unique identifier for a given DimObject.
		/// 
		/// </summary>
		/// <param name="obj">DimObject whose id is to be returned.
		/// </param>
		/// <returns> The identifier for this object.
		/// 
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String obtainRawIdentifier(System.Object obj);
		/// <summary>
		/// Name of the identifier attribute. It is used only to fill in the duplicate-id message.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String getRawIdentifierName();
		
		/// <summary> This method converts a DIM object obtained from a cache into the
		/// corresponding key used by the cache.
		/// 
		/// </summary>
		/// <param name="obj">An object that is or could be in the cache.
		/// </param>
		/// <returns> The cache key associated with this object.
		/// 
		/// </returns>
		private System.String generateKey(System.Object obj)
		{
			return generateKey(obtainRawIdentifier(obj));
		}
		
		/// <summary> This method stores an object in the cache, generating the unique ID
		/// based on the identifier returned by <code>obtainRawIdentifier</code>.
		/// An exception will be thrown if an object with the same ID has already
		/// been stored in the cache.
		/// 
		/// </summary>
		/// <param name="obj">The object to store in the cache.
		/// </param>
		/// <exception cref=""> com.minonex.dim.DuplicateKeyException
		/// If the identifier for the object is already in the cache.
		/// 
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  store(System.Object obj)
		{
			// The duplicate check and the insertion both use the same derived key. Two raw
			// identifiers that generateKey maps to one key therefore count as duplicates.
			System.String uniqueId = generateKey(obj);
			if (cachedObjects.containsKey(uniqueId))
			{
				throw new com.minonex.dim.DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new System.String[] { getRawIdentifierName(), obtainRawIdentifier(obj) }));
			}
			else
			{
				// Delegates to storeInternal, which overwrites without checking. Only store
				// enforces uniqueness.
				storeInternal(uniqueId, obj);
			}
		}
		
		/// <summary> This method stores a generically keyed object in the cache, this does
		/// NOT generate a new unique ID.
		/// 
		/// </summary>
		/// <param name="uniqueId">A unique identifier for the object in the cache.
		/// </param>
		/// <param name="obj">The object to store in the cache.
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  storeInternal(System.String uniqueId, System.Object obj)
		{
			// Any existing entry under uniqueId is replaced silently. Callers must check for
			// duplicates themselves if that matters.
			cachedObjects.put(uniqueId, obj);
		}
		
		/// <summary> This method removes an object from the cache.
		/// 
		/// </summary>
		/// <param name="obj">The object to be removed.
		/// </param>
		public virtual void  remove(System.Object obj)
		{
			// The key is derived from the object's current identifier. If that identifier changed
			// after storing, this removes under the new key and the old entry stays.
			removeInternal(generateKey(obj));
		}
		
		/// <summary> This method removes a generically keyed object in the cache.
		/// 
		/// </summary>
		/// <param name="uniqueId">The object with this unique ID will be removed.
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  removeInternal(System.String uniqueId)
		{
			cachedObjects.remove(uniqueId);
		}
		
		/// <summary> This method retrieves an object from the cache based on the
		/// identifier itself.
		/// 
		/// </summary>
		/// <param name="rawIdentifier">Identifier of the object to be retrieved.
		/// </param>
		/// <returns> The object stored in the cache that matches the provided identifier.
		/// </returns>
		public virtual System.Object retrieve(System.String rawIdentifier)
		{
			// Returns null when nothing is stored under the derived key.
			return cachedObjects.get(generateKey(rawIdentifier));
		}
		
		/// <summary> This method checks to see if an object with the provided identifier
		/// exists in the cache.
		/// 
		/// </summary>
		/// <param name="rawIdentifier">Identifier of the object to be checked.
		/// </param>
		/// <returns> Boolean value indicating whether the object exists in the cache.
		/// </returns>
		public virtual bool containsKey(System.String rawIdentifier)
		{
			bool exists = false;
			if (rawIdentifier != null)
			{
				// A null raw identifier returns false without calling generateKey. retrieve
				// applies no such guard.
				exists = (cachedObjects.get(generateKey(rawIdentifier)) != null);
			}
			return exists;
		}

		/// <summary> This method checks to see if a given object exists in the cache. 
		/// 
		/// </summary>
		/// <param name="obj">Object to look for in the cache.
		/// </param>
		/// <returns> Boolean value indicating whether the object exists in the cache.
		/// </returns>
		public virtual bool contains(System.Object obj)
		{
			bool exists = false;
			if (obj != null)
			{
				exists = (cachedObjects.get(generateKey(obj)) != null);
			}
			return exists;
		}
		
		/// <summary> This method checks to see if the cache is empty.
		/// 
		/// </summary>
		/// <returns> Boolean value indicating whether the cache is empty.
		/// </returns>
		public virtual bool isEmpty()
		{
			return cachedObjects.isEmpty();
		}
		
		/// <summary> This method returns the elements in the cache.
		/// 
		/// </summary>
		/// <returns> Enumeration of the objects in the cache.
		/// </returns>
		public virtual java.util.Enumeration elements()
		{
			return cachedObjects.elements();
		}
		
		/// <summary> This method returns the keys used for storing objects in the cache.
		/// 
		/// </summary>
		/// <returns> Keys for this cache.
		/// </returns>
		public virtual java.util.Enumeration keys()
		{
			return cachedObjects.keys();
		}
		
		/// <summary> This method returns the number of objects in the cache.
		/// 
		/// </summary>
		/// <returns> Number of objects in this cache.
		/// </returns>
		public virtual int size()
		{
			return cachedObjects.size();
		}
		
		/// <summary> This method clears the contents of the cache.
		/// 
		/// </summary>
		public virtual void  clear()
		{
			cachedObjects.clear();
		}
		
		/// <summary> Empty constructor.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public ObjectCache()
		{
			cachedObjects = new java.util.Hashtable();
		}
	}
}
