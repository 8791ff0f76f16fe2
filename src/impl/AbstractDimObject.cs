/*
 * Base of the manifest object tree: each object keeps the owning manifest it was built with, its
 * parent and, once setParentCache is called, the cache that indexes it. Cache lookups,
 * relative-path generation and resolution, last-error access and error handling all delegate
 * straight to the owning manifest. Identifier changes pass from subclasses through
 * changeUniqueIdentifier to the parent cache, so that cache can update its entry for the object.
 * Subclasses implement parse and write, and may override the no-op deletion hooks and shouldWrite.
 */
#pragma warning disable 108, 162

namespace com.minonex.dim.impl
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[global::com.ms.vjsharp.cor.JavaFlags(1056)]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public abstract class AbstractDimObject : global::com.minonex.dim.IDimObject
	{
		private global::com.minonex.dim.impl.DeveloperInstallationManifestImpl dim;

		private global::com.minonex.dim.impl.AbstractDimObject parent;

		/// <summary>
		/// Null until setParentCache is called; while it is null, changeUniqueIdentifier does
		/// nothing, so renaming the object updates no index.
		/// </summary>
		private global::com.minonex.dim.impl.DimObjectCache parentCache;

		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public abstract void parse([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlNode node);

		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void write([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.factory.IDimXmlTextWriter writer);

		/// <summary>
		/// Both references are stored as given, and this class never reassigns them afterward.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public AbstractDimObject([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.AbstractDimObject parent)
		{
			this.parentCache = null;
			this.dim = dim;
			this.parent = parent;
		}

		/// <summary>
		/// getDim and getDimImpl return the same object, typed for the public interface and for
		/// internal callers.
		/// </summary>
		public virtual global::com.minonex.dim.IDeveloperInstallationManifest getDim()
		{
			return this.dim;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DeveloperInstallationManifestImpl getDimImpl()
		{
			return this.dim;
		}

		/// <summary>
		/// getParent and getParentImpl likewise return the same parent, which may be null if the
		/// constructor received null.
		/// </summary>
		public virtual global::com.minonex.dim.IDimObject getParent()
		{
			return this.parent;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.AbstractDimObject getParentImpl()
		{
			return this.parent;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void setParentCache([global::com.ms.vjsharp.cor.JavaFlags(16)] global::com.minonex.dim.impl.DimObjectCache parentCache)
		{
			this.parentCache = parentCache;
		}

		/// <summary>
		/// Passes this object with the new and old identifiers and rawIdName so the parent cache
		/// can update its entry. A DuplicateKeyException it throws propagates to the caller, such
		/// as setNameInternal, which then leaves its field unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void changeUniqueIdentifier([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String newRawIdentifier, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String oldRawIdentifier, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String rawIdName)
		{
			if (this.parentCache != null)
			{
				this.parentCache.changeUniqueIdentifier(newRawIdentifier, oldRawIdentifier, rawIdName, this);
				return;
			}
		}

		/// <summary>
		/// Each cache accessor asks the manifest for its cache on every call; this class holds no
		/// cache per object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DimUuidCache getUuidCache()
		{
			return this.dim.getUuidCache();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DimFileCache getFileCache()
		{
			return this.dim.getFileCache();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DimConditionSetCache getConditionSetCache()
		{
			return this.dim.getConditionSetCache();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DimLanguageCache getLanguageCache()
		{
			return this.dim.getLanguageCache();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual global::com.minonex.dim.impl.DimPlatformCache getPlatformCache()
		{
			return this.dim.getPlatformCache();
		}

		/// <summary>
		/// Both overloads forward to the manifest; the three-argument form leaves case sensitivity
		/// to the manifest's own three-argument overload.
		/// </summary>
		public virtual global::System.String generateRelativePath(global::System.String path, bool allowVariableCreation, global::System.String suggestedBaseName)
		{
			return this.dim.generateRelativePath(path, allowVariableCreation, suggestedBaseName);
		}

		public virtual global::System.String generateRelativePath(global::System.String path, bool allowVariableCreation, global::System.String suggestedBaseName, bool enforceCaseSensitivity)
		{
			return this.dim.generateRelativePath(path, allowVariableCreation, suggestedBaseName, enforceCaseSensitivity);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual global::System.String resolveRelativePath([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String relativePath)
		{
			return this.dim.resolveRelativePath(relativePath);
		}

		/// <summary>
		/// Same as the one-argument form, but hands the extra name and value arrays to the manifest
		/// unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual global::System.String resolveRelativePath([global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String relativePath, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String[] variableNames, [global::com.ms.vjsharp.cor.JavaFlags(16)] global::System.String[] variableValues)
		{
			return this.dim.resolveRelativePath(relativePath, variableNames, variableValues);
		}

		public virtual global::com.minonex.dim.IDimException getLastError()
		{
			return this.dim.getLastError();
		}

		/// <summary>
		/// The three handlers forward the wrapped failure to the manifest, which decides what
		/// happens to it; only the DimException and DuplicateKeyException forms declare a thrown
		/// exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void handleAsThrowable([global::com.ms.vjsharp.cor.JavaFlags(16)] global::java.lang.Throwable th)
		{
			this.dim.handleAsThrowable(th);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void handleAsDimException([global::com.ms.vjsharp.cor.JavaFlags(16)] global::java.lang.Throwable th)
		{
			this.dim.handleAsDimException(th);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void handleAsDuplicateKeyException([global::com.ms.vjsharp.cor.JavaFlags(16)] global::java.lang.Throwable th)
		{
			this.dim.handleAsDuplicateKeyException(th);
		}

		/// <summary>
		/// Default deletion hooks do nothing; subclasses override them to add checks or cleanup.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void validateDeletion()
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void delete()
		{
		}

		/// <summary>
		/// Returns true by default; overrides can return false.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual bool shouldWrite()
		{
			return true;
		}

		/// <summary>
		/// Calls ObjectImpl.clone first and discards its result, so an exception it raises stops
		/// the copy. The returned object is a shallow copy that shares dim, parent and parentCache
		/// with the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual global::System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Delegates to ObjectImpl.jloToString instead of the default object text.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
