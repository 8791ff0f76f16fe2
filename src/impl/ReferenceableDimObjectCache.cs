/*
 * Tracks DIM objects by unique id, together with the reference links between them in both
 * directions. Deletions are refused while references remain, and references to ids not yet defined
 * are queued, then resolved or reported. Three tables hold the shared state: objects maps each id
 * to a DimObjectWrapper holding the object and the objects that reference it; references maps each
 * referencing object to a DimReferenceWrapper listing its targets; tempRefs holds pending
 * references by id. During loading, queueReference and queueReferenceableObject may come in either
 * order, because whichever comes second links the pair. validateQueuedReferences then fails on any
 * id still pending.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace com.minonex.dim.impl
{
	/// <summary> This class implements a cache containing objects hashed with a string identifier.
	/// 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(1056)]
	public abstract class ReferenceableDimObjectCache
	{
		/// <summary>
		/// Entry stored in objects: the object itself plus the set of objects that reference it.
		/// The references table is used as a set, with referencing objects as keys and empty
		/// strings as placeholder values.
		/// </summary>
		[com.ms.vjsharp.cor.InnerAttribute(), com.ms.vjsharp.cor.JavaFlags(34)]
		private class DimObjectWrapper
		{
			private IDimObject obj;
			private java.util.Hashtable references;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), com.ms.vjsharp.cor.JavaFlags(32770)]
			private ReferenceableDimObjectCache outerCache; //*outer class instance*//
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public DimObjectWrapper(ReferenceableDimObjectCache outerCache, IDimObject obj)
			{
				this.outerCache = outerCache;
				if (outerCache == null)
				{
					com.ms.vjsharp.lang.ObjectImpl.getClass(outerCache);
				}
				this.references = new java.util.Hashtable();
				this.obj = obj;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual IDimObject getObject()
			{
				return obj;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual void  addReference(IDimObject refObj)
			{
				// A null reference is ignored, and a referencing object is recorded only once.
				// Adding it twice therefore still leaves one entry, and a single removeReference
				// clears it.
				if (refObj != null && !references.containsKey(refObj))
				{
					references.put(refObj, "");
				}
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual void  removeReference(IDimObject refObj)
			{
				if (refObj != null)
				{
					references.remove(refObj);
				}
			}
			private java.util.Enumeration getReferences()
			{
				return references.keys();
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual bool validateCanDelete(java.util.Hashtable refsToIgnore)
			{
				// With no references this returns true at once. Otherwise result starts true, and
				// each pass sets it to whether the next reference is listed in refsToIgnore,
				// stopping at the first one that is not. For example, references {A, B} with
				// ignore set {A} give true then false, so the result is false; an ignore set of
				// {A, B} gives true. A null refsToIgnore with any reference present gives false.
				bool result = references.isEmpty();
				if (!result && refsToIgnore != null)
				{
					result = true;
					for (java.util.Enumeration refsEnum = getReferences(); result && refsEnum.hasMoreElements(); result = refsToIgnore.containsKey(refsEnum.nextElement()))
					{
						;
					}
				}
				return result;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual bool canDelete()
			{
				return references.isEmpty();
			}
		}
		
		
		/// <summary>
		/// Outgoing side of a link, stored in references under the referencing object. It holds the
		/// set of objects that object points at, with empty strings as placeholder values.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(34), com.ms.vjsharp.cor.InnerAttribute()]
		private class DimReferenceWrapper
		{
			private IDimObject obj;
			private java.util.Hashtable refObjects;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), com.ms.vjsharp.cor.JavaFlags(32770)]
			private ReferenceableDimObjectCache outerCache; //*outer class instance*//
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public DimReferenceWrapper(ReferenceableDimObjectCache outerCache, IDimObject obj)
			{
				this.outerCache = outerCache;
				if (outerCache == null)
				{
					com.ms.vjsharp.lang.ObjectImpl.getClass(outerCache);
				}
				this.refObjects = new java.util.Hashtable();
				this.obj = obj;
			}
			private IDimObject getObject()
			{
				return obj;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual void  addReferencedObject(IDimObject obj)
			{
				if (obj != null && !refObjects.containsKey(obj))
				{
					refObjects.put(obj, "");
				}
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual void  removeReferencedObject(IDimObject obj)
			{
				if (obj != null)
				{
					refObjects.remove(obj);
				}
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual java.util.Enumeration getReferencedObjects()
			{
				return refObjects.keys();
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual bool canDelete()
			{
				return refObjects.isEmpty();
			}
		}
		
		
		/// <summary>
		/// References to an id that is not yet in objects. queueReference collects them,
		/// queueReferenceableObject drains them when the id arrives, and validateQueuedReferences
		/// reports any that remain.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(34), com.ms.vjsharp.cor.InnerAttribute()]
		private class TemporaryReferenceWrapper
		{
			private System.String uniqueId;
			private java.util.Hashtable references;
			[com.ms.vjsharp.cor.JavaFlags(32770), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private ReferenceableDimObjectCache outerCache; //*outer class instance*//
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public TemporaryReferenceWrapper(ReferenceableDimObjectCache outerCache, System.String uniqueId)
			{
				this.outerCache = outerCache;
				if (outerCache == null)
				{
					com.ms.vjsharp.lang.ObjectImpl.getClass(outerCache);
				}
				this.references = new java.util.Hashtable();
				this.uniqueId = uniqueId;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual System.String getUniqueId()
			{
				return uniqueId;
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual void  addReference(IDimObject refObj)
			{
				if (refObj != null && !references.containsKey(refObj))
				{
					references.put(refObj, "");
				}
			}
			[com.ms.vjsharp.cor.JavaFlags(2)]
			public virtual java.util.Enumeration getReferences()
			{
				return references.keys();
			}
		}
		
		private DeveloperInstallationManifestImpl dim;
		/// <summary>
		/// Ids are tested for blankness with Trim but stored untrimmed, so surrounding spaces are
		/// part of the key.
		/// </summary>
		private java.util.Hashtable objects;
		private java.util.Hashtable references;
		private java.util.Hashtable tempRefs;
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public ReferenceableDimObjectCache(DeveloperInstallationManifestImpl dim)
		{
			objects = new java.util.Hashtable();
			references = new java.util.Hashtable();
			tempRefs = new java.util.Hashtable();
			this.dim = dim;
		}
		
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual DeveloperInstallationManifestImpl getDimImpl()
		{
			return this.dim;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  queueReferenceableObject(System.String uniqueId, System.String uniqueIdName, IDimObject @object)
		{
			// On a duplicate id nothing is stored and any pending references for that id stay
			// queued.
			if (objects.get(uniqueId) != null)
			{
				throw new com.minonex.dim.DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new System.String[] { uniqueIdName, uniqueId }));
			}
			else
			{
				DimObjectWrapper wrapper = new DimObjectWrapper(this, @object);
				objects.put(uniqueId, wrapper);
				// The pending entry is removed first. Each queued referencing object is then
				// linked on both sides, exactly as queueReference would have linked it had the
				// object already existed.
				TemporaryReferenceWrapper tempRef = (TemporaryReferenceWrapper) tempRefs.get(uniqueId);
				if (tempRef != null)
				{
					tempRefs.remove(uniqueId);
					java.util.Enumeration temprEnum = tempRef.getReferences();
					while (temprEnum.hasMoreElements())
					{
						IDimObject referencingObject = (IDimObject) temprEnum.nextElement();
						wrapper.addReference(referencingObject);
						associateReference(referencingObject, @object);
					}
				}
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  queueReference(System.String uniqueId, System.String uniqueIdName, IDimObject referencingObject)
		{
			// Null, empty and whitespace-only ids are all rejected before anything is linked or
			// queued.
			if (uniqueId == null || uniqueId.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { uniqueIdName }));
			}
			if (referencingObject == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { "refObject" }));
			}
			// If the target is already stored, the link is made in both directions now. Otherwise
			// the reference is parked in tempRefs under the id, and the holder is created on the
			// first reference, so several objects referring to the same missing id share one
			// entry.
			DimObjectWrapper refObj = (DimObjectWrapper) objects.get(uniqueId);
			if (refObj != null)
			{
				refObj.addReference(referencingObject);
				associateReference(referencingObject, refObj.getObject());
			}
			else
			{
				TemporaryReferenceWrapper trw = (TemporaryReferenceWrapper) tempRefs.get(uniqueId);
				if (trw == null)
				{
					trw = new TemporaryReferenceWrapper(this, uniqueId);
					tempRefs.put(uniqueId, trw);
				}
				trw.addReference(referencingObject);
			}
		}
		
		/// <summary>
		/// Creates the outgoing entry for the referencing object on demand. Each incoming
		/// addReference is paired with this call so the two tables stay in step.
		/// </summary>
		private void  associateReference(IDimObject referencingObj, IDimObject referencedObj)
		{
			DimReferenceWrapper refWrapper = (DimReferenceWrapper) references.get(referencingObj);
			if (refWrapper == null)
			{
				refWrapper = new DimReferenceWrapper(this, referencingObj);
				references.put(referencingObj, refWrapper);
			}
			refWrapper.addReferencedObject(referencedObj);
		}
		
		/// <summary>
		/// Drops the outgoing entry once its last target is removed, so getReferencedObjects then
		/// returns an empty vector for that object.
		/// </summary>
		private void  removeReferenceAssociation(IDimObject referencingObject, IDimObject referencedObject)
		{
			DimReferenceWrapper refWrapper = (DimReferenceWrapper) references.get(referencingObject);
			if (refWrapper != null)
			{
				refWrapper.removeReferencedObject(referencedObject);
				if (refWrapper.canDelete())
				{
					references.remove(referencingObject);
				}
			}
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimValidationException;")]
		public virtual void  validateQueuedReferences()
		{
			// An empty tempRefs returns normally. Otherwise one brokenReference message is built
			// per pending id, in Hashtable enumeration order, and all of them go into a single
			// DimValidationException. tempRefs is not cleared, so a second call throws again.
			if (!tempRefs.isEmpty())
			{
				java.util.Vector problems = new java.util.Vector();
				java.util.Enumeration tempRefEnum = tempRefs.elements();
				while (tempRefEnum.hasMoreElements())
				{
					TemporaryReferenceWrapper tempRef = (TemporaryReferenceWrapper) tempRefEnum.nextElement();
					System.String uniqueId = tempRef.getUniqueId();
					problems.addElement(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.brokenReference", new System.String[] { uniqueId }));
				}
				System.String[] problemsArray = new System.String[problems.size()];
				problems.copyInto(problemsArray);
				throw new com.minonex.dim.factory.DimValidationException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.validationFailure"), problemsArray);
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool uniqueIdExists(System.String uniqueId, System.String errorContext)
		{
			// A blank id is rejected instead of being reported as absent; errorContext only names
			// the parameter in the message.
			if (uniqueId == null || uniqueId.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { errorContext }));
			}
			return objects.containsKey(uniqueId);
		}
		
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  storeReferenceableObject(System.String uniqueId, System.String uniqueIdName, IDimObject obj)
		{
			// Unlike queueReferenceableObject, this does not consult tempRefs, so references
			// queued earlier under the same id stay pending.
			if (objects.containsKey(uniqueId))
			{
				throw new com.minonex.dim.DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new System.String[] { uniqueIdName, uniqueId }));
			}
			else
			{
				DimObjectWrapper wrapper = new DimObjectWrapper(this, obj);
				objects.put(uniqueId, wrapper);
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual IDimObject retrieveReferenceableObject(System.String uniqueId, System.String uniqueIdName)
		{
			// A blank id throws, while a well-formed id that is not stored returns null.
			if (uniqueId == null || uniqueId.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { uniqueIdName }));
			}
			else
			{
				IDimObject retVal = null;
				DimObjectWrapper wrapper = (DimObjectWrapper) objects.get(uniqueId);
				if (wrapper != null)
				{
					retVal = wrapper.getObject();
				}
				return retVal;
			}
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;"), com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  changeUniqueId(System.String newUniqueId, System.String oldUniqueId, System.String uniqueIdName, IDimObject referenceableObject)
		{
			DimObjectWrapper wrapper;
			
			// An empty or whitespace new id is refused, but null is allowed. Old null stores the
			// object under the new id, or does nothing if both are null. New null deletes under
			// the old id and can throw OpenReferenceException. Equal ids change nothing.
			if (newUniqueId != null && newUniqueId.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new System.String[] { uniqueIdName }));
			}
			if (!DimUtils.isValidIdExpression(newUniqueId))
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new System.String[] { uniqueIdName, newUniqueId }));
			}
			if (oldUniqueId == null)
			{
				if (newUniqueId != null)
				{
					storeReferenceableObject(newUniqueId, uniqueIdName, referenceableObject);
				}
				return;
			}
			else if (newUniqueId == null)
			{
				deleteReferenceableObject(oldUniqueId, uniqueIdName, referenceableObject);
				return;
			}
			else if (!oldUniqueId.Equals(newUniqueId))
			{
				// Both the missing-old-id case and the taken-new-id case are checked before either
				// table entry changes, so a failure leaves objects as it was.
				wrapper = (DimObjectWrapper) objects.get(oldUniqueId);
				if (wrapper == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.identifierNotInCache", new System.String[] { oldUniqueId }));
				}
				else if (objects.containsKey(newUniqueId))
				{
					throw new com.minonex.dim.DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new System.String[] { uniqueIdName, newUniqueId }));
				}
				else
				{
					// The wrapper moves with its references intact; a new id already in use was
					// refused above.
					objects.remove(oldUniqueId);
					objects.put(newUniqueId, wrapper);
				}
			}
		}
		
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  addInternalReference(System.String uniqueId, System.String uniqueIdName, IDimObject referencingObject, System.String referencingObjectName, IDimObject referenceableObject, System.String referenceableObjectName)
		{
			// The incoming link is added to the wrapper found by uniqueId, while the outgoing link
			// records referenceableObject as passed. Unlike queueReference, an id that is not
			// stored is an error rather than being parked.
			if (referenceableObject == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { referenceableObjectName }));
			}
			if (referencingObject == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { referencingObjectName }));
			}
			DimObjectWrapper refObj = (DimObjectWrapper) objects.get(uniqueId);
			if (refObj == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.identifierNotInCache", new System.String[] { uniqueId }));
			}
			refObj.addReference(referencingObject);
			associateReference(referencingObject, referenceableObject);
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  removeInternalReference(System.String uniqueId, System.String uniqueIdName, IDimObject referenceableObject, System.String referenceableObjectName, IDimObject referencingObject, System.String referencingObjectName)
		{
			if (referenceableObject == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { referenceableObjectName }));
			}
			// A null referencingObject makes the call do nothing after the referenceable null
			// check, and an unknown id only throws when there is a reference to remove.
			if (referencingObject != null)
			{
				DimObjectWrapper refObj = (DimObjectWrapper) objects.get(uniqueId);
				if (refObj == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.identifierNotInCache", new System.String[] { uniqueId }));
				}
				else
				{
					refObj.removeReference(referencingObject);
					removeReferenceAssociation(referencingObject, referenceableObject);
				}
			}
		}

		/// <summary> Verifies that the object is not referenced anywhere in the current set
		/// of parsed files.
		/// 
		/// </summary>
		/// <exception cref=""> com.minonex.dim.DimException
		/// If the object cannot be deleted due to some DIM-specific reason.
		/// 
		/// </exception>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  validateReferenceableObjectDeletion(System.String uniqueId, System.String uniqueIdName, IDimObject obj, java.util.Hashtable refsToIgnore)
		{
			// Checks without removing anything. A null obj or an id not in objects passes
			// silently. References held by objects listed in refsToIgnore are discounted, and then
			// the object's own validateDeletion runs, which requires obj to be an
			// AbstractDimObject for the cast.
			if (obj != null)
			{
				DimObjectWrapper wrapper = (DimObjectWrapper) objects.get(uniqueId);
				if (wrapper != null)
				{
					if (!wrapper.validateCanDelete(refsToIgnore))
					{
						throw new com.minonex.dim.OpenReferenceException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.deleteError.openReferences"));
					}
					else
					{
						((AbstractDimObject) obj).validateDeletion();
					}
				}
			}
		}
		
		/// <summary> Deletes a DIM object that has been stored in this cache. A check is first
		/// made to ensure that the object is not referenced by some other object.
		/// 
		/// </summary>
		/// <param name="uniqueId">The unique ID of the DIM object to be deleted (can be null for an
		/// inline or unnamed element).
		/// 
		/// </param>
		/// <exception cref=""> com.minonex.dim.DimException
		/// If the object cannot be deleted.
		/// 
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;"), com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  deleteReferenceableObject(System.String uniqueId, System.String uniqueIdName, IDimObject obj)
		{
			// Uses the strict canDelete with no ignore set. A null obj or an unknown id does
			// nothing. The id is removed from objects before delete is called on the object, so if
			// delete throws, the id is already gone.
			if (obj != null)
			{
				DimObjectWrapper wrapper = (DimObjectWrapper) objects.get(uniqueId);
				if (wrapper != null)
				{
					if (!wrapper.canDelete())
					{
						throw new com.minonex.dim.OpenReferenceException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "cache.deleteError.openReferences"));
					}
					else
					{
						objects.remove(uniqueId);
						((AbstractDimObject) obj).delete();
					}
				}
			}
		}
		
		/// <summary> Returns a list containing all the objects in the cache.
		/// 
		/// </summary>
		/// <returns>A list containing all the objects in the cache.
		/// </returns>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual java.util.Vector getReferenceableObjects()
		{
			// A fresh vector in Hashtable order, so callers can change it without touching the
			// cache.
			java.util.Vector objectsList = new java.util.Vector();
			java.util.Enumeration e = objects.elements();
			while (e.hasMoreElements())
			{
				DimObjectWrapper wrapper = (DimObjectWrapper) e.nextElement();
				objectsList.addElement(wrapper.getObject());
			}
			return objectsList;
		}
		
		/// <summary> Return all the objects that this referenceable object references.
		/// 
		/// </summary>
		/// <param name="referencingObj">The object to check referenced objects for.
		/// </param>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual java.util.Vector getReferencedObjects(IDimObject referencingObj)
		{
			java.util.Vector referencedObjects = new java.util.Vector();
			// Copies the outgoing set; an object with no recorded targets yields an empty vector.
			DimReferenceWrapper refWrapper = (DimReferenceWrapper) references.get(referencingObj);
			if (refWrapper != null)
			{
				java.util.Enumeration refObjEnum = refWrapper.getReferencedObjects();
				while (refObjEnum.hasMoreElements())
				{
					referencedObjects.addElement(refObjEnum.nextElement());
				}
			}
			return referencedObjects;
		}
		
		/// <summary>
		/// Only stored objects count; pending tempRefs and reference links do not affect the
		/// result.
		/// </summary>
		public virtual bool isEmpty()
		{
			return objects.isEmpty();
		}
	}
}
