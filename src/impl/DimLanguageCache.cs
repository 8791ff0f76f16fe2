/*
 * Registry of a manifest's language objects, keyed by their "id" string, built on
 * ReferenceableDimObjectCache. Languages enter either through createLanguage, which validates and
 * stores them immediately, or through queueLanguage, which queues them. Configuration sets and
 * target-language conditions can queue references by id, or add and remove references to a
 * language object directly. Deletion can be checked first with validateLanguageDeletion,
 * optionally ignoring chosen referrers. Every base call uses "id" as the identifier name.
 */
namespace com.minonex.dim.impl
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.minonex.dim;
	using java.util;

	[JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimLanguageCache:ReferenceableDimObjectCache
	{
		[JavaFlags(4)]
		public DimLanguageCache(DeveloperInstallationManifestImpl dim):base(dim)
		{}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  queueLanguage(IDimLanguage language)
		{
			// A null language is rejected, but its id is not validated here, unlike in
			// createLanguage.
			if (language == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"language"}));
			}
			System.String id = language.getId();
			queueReferenceableObject(id, "id", (IDimObject) language);
		}


		/// <summary>
		/// Takes an id string rather than a language object, so the referrer can be recorded
		/// without a resolved language. The two overloads limit referrers to configuration sets and
		/// target-language conditions.
		/// </summary>
		public virtual void  queueLanguageReference(System.String id, IDimConfigurationSet refObject)
		{
			queueReference(id, "id", (IDimObject) refObject);
		}


		public virtual void  queueLanguageReference(System.String id, IDimTargetLanguageCondition refObject)
		{
			queueReference(id, "id", (IDimObject) refObject);
		}
		

		public virtual bool  idExists(System.String id, System.String errorContext)
		{
			return uniqueIdExists(id, "id");
		}
		

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimLanguage  createLanguage(System.String id, System.String name, System.String country, System.String variant)
		{
			// Checks run in order: id not blank, id a valid id expression, name not blank. For
			// example, id "en" with name " " passes the first two checks and fails the third with
			// invalidParameter.empty for "name". Country and variant are not checked.
			if (id == null || StringImpl.length(StringImpl.trim(id)) == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"id"}));
			}

			if (!DimUtils.isValidIdExpression(id))
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new System.String[]{"id", id}));                
			}

			if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
			}
            
			DimLanguageImpl language = new DimLanguageImpl(id, name, country, variant, getDimImpl());
            
			// The language is built before it is stored. A duplicate id causes the declared
			// DuplicateKeyException.
			storeReferenceableObject(id, "id", (IDimObject) language);
            
			return language;
		}
		

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  changeId(System.String newId, System.String oldId, IDimLanguage language)
		{
			// Note the argument order: the new id comes first, then the old id.
			changeUniqueId(newId, oldId, "id", (IDimObject) language);
		}
		

		public virtual IDimLanguage  getLanguage(System.String id)
		{
			return (IDimLanguage) retrieveReferenceableObject(id, "id");
		}


		public virtual void  addReference(IDimLanguage language, IDimConfigurationSet refObject)
		{
			// add passes the referrer before the language, and remove passes the language before
			// the referrer. Each object is followed by its own label, so keep each pair together
			// when editing.
			addInternalReference(language.getId(), "id", (IDimObject) refObject, "refObject", (IDimObject) language, "language");
		}


		public virtual void  addReference(IDimLanguage language, IDimTargetLanguageCondition refObject)
		{
			addInternalReference(language.getId(), "id", (IDimObject) refObject, "refObject", (IDimObject) language, "language");
		}


		public virtual void  removeReference(IDimLanguage language, IDimConfigurationSet refObject)
		{
			removeInternalReference(language.getId(), "id", (IDimObject) language, "language", (IDimObject) refObject, "refObject");
		}


		public virtual void  removeReference(IDimLanguage language, IDimTargetLanguageCondition refObject)
		{
			removeInternalReference(language.getId(), "id", (IDimObject) language, "language", (IDimObject) refObject, "refObject");
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  validateLanguageDeletion(IDimLanguage language)
		{
			// A null table means no referrers are ignored. The cast selects the Hashtable overload
			// over the IDimObject one.
			this.validateLanguageDeletion(language, (Hashtable) null);
		}
		

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  validateLanguageDeletion(IDimLanguage language, IDimObject refToIgnore)
		{
			// A single referrer becomes a one-key table, so the single-object and table forms
			// share the same validation path.
			Hashtable refsToIgnore = null;
			if (refToIgnore != null)
			{
				refsToIgnore = new Hashtable();
				refsToIgnore.put(refToIgnore, "");
			}
			this.validateLanguageDeletion(language, refsToIgnore);
		}
		

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  validateLanguageDeletion(IDimLanguage language, Hashtable refsToIgnore)
		{
			validateReferenceableObjectDeletion(language.getId(), "id", (IDimObject) language, refsToIgnore);
		}
		

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteLanguage(IDimLanguage language)
		{
			deleteReferenceableObject(language.getId(), "id", (IDimObject) language);
		}
		

		public virtual IDimLanguage[]  getLanguages()
		{
			Vector languages = getReferenceableObjects();
			int count = languages.size();
			// The array is new and sized from the vector, so callers can change it without
			// touching the cache. An empty cache gives a zero-length array.
			IDimLanguage[] languagesArray = new IDimLanguage[count];
			languages.copyInto((System.Object[]) languagesArray);
			return languagesArray;
		}


		public virtual IDimLanguage[]  getReferencedLanguages(IDimConfigurationSet refObj)
		{
			return this.getReferencedLanguagesInternal(refObj);
		}


		public virtual IDimLanguage[]  getReferencedLanguages(IDimTargetLanguageCondition refObj)
		{
			return this.getReferencedLanguagesInternal(refObj);
		}


		/// <summary>
		/// Shared by both overloads. Returns, as a new array, the languages that refObj refers to.
		/// </summary>
		private IDimLanguage[]  getReferencedLanguagesInternal(IDimObject refObj)
		{
			Vector languages = getReferencedObjects(refObj);
			int count = languages.size();
			IDimLanguage[] languagesArray = new IDimLanguage[count];
			languages.copyInto((System.Object[]) languagesArray);
			return languagesArray;
		}
	}
}
