/*
 * Stores a manifest's condition sets keyed by their "id" and tracks which configuration sets refer
 * to them. Storage, lookup and reference bookkeeping are all done by ReferenceableDimObjectCache,
 * with "id" passed as the key name on every call. createConditionSet checks its inputs and then
 * stores a new set. The queue methods pass objects and references to the base's queueing calls.
 * The validateConditionSetDeletion overloads check a set against its referrers, optionally
 * ignoring some of them, and deleteConditionSet removes it.
 */
using System;
using com.minonex.dim.factory;
namespace com.minonex.dim.impl
{
	public class DimConditionSetCache : ReferenceableDimObjectCache
	{
		public DimConditionSetCache(DeveloperInstallationManifestImpl dim) : base(dim)
		{
		}
		public virtual void queueConditionSet(IDimConditionSet conditionSet)
		{
			if (conditionSet == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"conditionSet"
				}));
			}
			this.queueReferenceableObject(conditionSet.getId(), "id", conditionSet);
		}
		public virtual void queueConditionSetReference(string id, IDimConfigurationSet refObject)
		{
			this.queueReference(id, "id", refObject);
		}
		/// <summary>
		/// The answer comes only from the base's uniqueIdExists for the "id" key.
		/// </summary>
		public virtual bool idExists(string id, string errorContext)
		{
			return this.uniqueIdExists(id, "id");
		}
		/// <summary>
		/// The checks run in this order: blank id, then id syntax through isValidIdExpression, then
		/// a null operator. Each throws IllegalArgumentException before anything is built or
		/// stored.
		/// </summary>
		public virtual IDimConditionSet createConditionSet(string id, ConditionOperatorType operatorType)
		{
			if (id == null || id.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
				{
					"id"
				}));
			}
			if (!DimUtils.isValidIdExpression(id))
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new string[]
				{
					"id",
					id
				}));
			}
			if (operatorType == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"operatorType"
				}));
			}
			DimConditionSetImpl dimConditionSetImpl = new DimConditionSetImpl(id, operatorType, this.getDimImpl());
			this.storeReferenceableObject(id, "id", dimConditionSetImpl);
			return dimConditionSetImpl;
		}
		/// <summary>
		/// The new id comes before the old one, in the same order the base method receives them.
		/// </summary>
		public virtual void changeId(string newId, string oldId, IDimConditionSet conditionSet)
		{
			this.changeUniqueId(newId, oldId, "id", conditionSet);
		}
		public virtual IDimConditionSet getConditionSet(string id)
		{
			return (IDimConditionSet)this.retrieveReferenceableObject(id, "id");
		}
		/// <summary>
		/// The base receives refObject before conditionSet here, but conditionSet before refObject
		/// in removeReference. Each argument is followed by its matching name label.
		/// </summary>
		public virtual void addReference(IDimConditionSet conditionSet, IDimConfigurationSet refObject)
		{
			this.addInternalReference(conditionSet.getId(), "id", refObject, "refObject", conditionSet, "conditionSet");
		}
		public virtual void removeReference(IDimConditionSet conditionSet, IDimConfigurationSet refObject)
		{
			this.removeInternalReference(conditionSet.getId(), "id", conditionSet, "conditionSet", refObject, "refObject");
		}
		public virtual void validateConditionSetDeletion(IDimConditionSet conditionSet)
		{
			this.validateConditionSetDeletion(conditionSet, (java.util.Hashtable)null);
		}
		/// <summary>
		/// A single ignored referrer is wrapped as the only key of a new Hashtable. Passing null
		/// sends a null table, meaning nothing is ignored.
		/// </summary>
		public virtual void validateConditionSetDeletion(IDimConditionSet conditionSet, IDimObject refToIgnore)
		{
			java.util.Hashtable hashtable = null;
			if (refToIgnore != null)
			{
				hashtable = new java.util.Hashtable();
				hashtable.put(refToIgnore, "");
			}
			this.validateConditionSetDeletion(conditionSet, hashtable);
		}
		public virtual void validateConditionSetDeletion(IDimConditionSet conditionSet, java.util.Hashtable refsToIgnore)
		{
			this.validateReferenceableObjectDeletion(conditionSet.getId(), "id", conditionSet, refsToIgnore);
		}
		public virtual void deleteConditionSet(IDimConditionSet conditionSet)
		{
			this.deleteReferenceableObject(conditionSet.getId(), "id", conditionSet);
		}
		/// <summary>
		/// Returns a new array of the base's objects, sized to the Vector and filled in its order.
		/// </summary>
		public virtual IDimConditionSet[] getConditionSets()
		{
			java.util.Vector referenceableObjects = this.getReferenceableObjects();
			IDimConditionSet[] result = new IDimConditionSet[referenceableObjects.size()];
			referenceableObjects.copyInto(result);
			return result;
		}
		public virtual IDimConditionSet[] getReferencedConditionSets(IDimConfigurationSet refObj)
		{
			DimConditionSetCache cache = this;
			return cache.getReferencedConditionSetsInternal(refObj);
		}
		private IDimConditionSet[] getReferencedConditionSetsInternal(IDimObject refObj)
		{
			java.util.Vector referencedObjects = this.getReferencedObjects(refObj);
			IDimConditionSet[] result = new IDimConditionSet[referencedObjects.size()];
			referencedObjects.copyInto(result);
			return result;
		}
	}
}
