/*
 * Models a set of environment variables in the manifest XML, with a permanent flag and an optional
 * associated file. Variables live in an inner cache keyed by their exact name, which makes
 * duplicate names fail both when parsing and when creating. The associated file is resolved
 * lazily: parsing records only its reference id and queues it with the file cache, and the
 * IDimFile is found later among the files that cache links to this set. Public methods wrap any
 * failure and send it to the base class's handle methods, so callers see those handlers'
 * exceptions rather than raw ones.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.i18n;
using com.minonex.dim.util;

namespace com.minonex.dim.impl
{
	[JavaFlags(0x20)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimEnvironmentVariableSet;")]
	public class DimEnvironmentVariableSetImpl : com.minonex.dim.impl.AbstractDimConfigurationSet, com.minonex.dim.IDimEnvironmentVariableSet
	{
		/// <summary>
		/// Cache that indexes this set's variables by name; the set's whole variable API goes
		/// through it.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[JavaFlags(0x22)]
		[InnerAttribute]
		private class EnvironmentVariableCache : com.minonex.dim.impl.DimObjectCache
		{
            [JavaFlags(0x8002)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private DimEnvironmentVariableSetImpl outer;

            /// <summary>
            /// Returns the identifier unchanged, so the key is the variable name as given, with no
            /// trimming or case folding done here.
            /// </summary>
            [JavaFlags(0x4)]
            public override System.String generateKey(System.String rawIdentifier)
            {
                return rawIdentifier;
            }

            [JavaFlags(0x4)]
            public override System.String obtainRawIdentifier(System.Object obj)
            {
                // Cast assumes every stored object implements IDimEnvironmentVariable; only
                // DimEnvironmentVariableImpl instances are stored by this class.
                return ((com.minonex.dim.IDimEnvironmentVariable)obj).getName();
            }

            [JavaFlags(0x4)]
            public override System.String getRawIdentifierName()
            {
                // Identifier label, matching the field name passed by setName to
                // changeUniqueIdentifier.
                return "name";
            }

            [JavaFlags(0x2)]
            public EnvironmentVariableCache(DimEnvironmentVariableSetImpl enclosing)
            {
                this.outer = enclosing;
                if (enclosing == null)
                    com.ms.vjsharp.lang.ObjectImpl.getClass(enclosing);
            }
        }

		public const System.String ELEMENT_NAME = "environmentVariableSet";

		private const bool DEFAULT_PERMANENT_VALUE = false;

		/// <summary>
		/// Defaults to false in both constructors, and writeAttributes passes false as its default.
		/// </summary>
		private bool permanent;

		/// <summary>
		/// Reference id read from the associatedFile attribute; getAssociatedFileInternal uses it
		/// to find the matching file after parsing.
		/// </summary>
		private System.String associatedFileRefId;

		/// <summary>
		/// Resolved file, or null until first resolved or after removal.
		/// </summary>
		private com.minonex.dim.IDimFile associatedFile;

		private EnvironmentVariableCache variableCache;

		[JavaFlags(0x4)]
		public DimEnvironmentVariableSetImpl(com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : base("", dim, parent)
		{
			this.permanent = false;
			this.associatedFile = null;
			this.variableCache = new EnvironmentVariableCache(this);
		}

		[JavaFlags(0x4)]
		public DimEnvironmentVariableSetImpl(System.String uuid, com.minonex.dim.impl.DeveloperInstallationManifestImpl dim, com.minonex.dim.impl.AbstractDimObject parent) : base(uuid, dim, parent)
		{
			this.permanent = false;
			this.associatedFile = null;
			this.variableCache = new EnvironmentVariableCache(this);
		}

		[JavaFlags(0x4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			// Base attributes are handled first; this override only adds permanent and
			// associatedFile.
			base.parseAttribute(attrib);
			System.String aName = attrib.getLocalName();
			if ("permanent".Equals(aName))
				setPermanent(DimUtils.convertStringToBoolean(attrib.getValue()));
			else if ("associatedFile".Equals(aName))
			{
				System.String value = attrib.getValue();
				if (value == null || value.Trim().Length == 0)
					throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new System.String[]{getElementName(), "associatedFile"}));
				// Only the id is known at this point; the file element may not have been parsed
				// yet, so the reference is queued and resolved later by id.
				getFileCache().queueFileReference(value, this);
				associatedFileRefId = value;
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(0x4)]
		public override void  parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
		{
			base.parseChildNode(node);
			System.String localName = node.getLocalName();
			if (localName != null && localName.Equals("environmentVariable"))
			{
				// The variable must be parsed before it is stored because the cache key is its
				// name, which only parse fills in.
				com.minonex.dim.impl.DimEnvironmentVariableImpl evar = new com.minonex.dim.impl.DimEnvironmentVariableImpl(getDimImpl(), this);
				evar.parse(node);
				try
				{
					this.variableCache.store(evar);
				}
				catch (com.minonex.dim.DuplicateKeyException e)
				{
					// A repeated name within one set turns into a parse error instead of replacing
					// the earlier variable.
					throw new DimParseException(e);
				}
			}
		}

		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void  delete()
		{
			// The base deletion runs first; the link to the associated file is then dropped from
			// the file cache.
			base.delete();
			removeAssociatedFileInternal();
		}
		
		public virtual bool isPermanent()
		{
			return permanent;
		}
		
		public virtual void  setPermanent(bool isPermanent)
		{
			this.permanent = isPermanent;
		}
		
		public virtual void  setAssociatedFile(com.minonex.dim.IDimFile file)
		{
			java.lang.Throwable throwable;
			try
			{
				if (file == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"file"}));
				// The id is read before any fresh id is assigned, and it is this read value that
				// ends up in associatedFileRefId.
				System.String fileRefId = file.getRefId();
				if (fileRefId == null || fileRefId.Trim().Length == 0)
					file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());
				DimFileCache cache = getFileCache();
				IDimFile existing = getAssociatedFileInternal();
				// Any old link is removed before the new one is added, so the file cache holds at
				// most one reference from this set through this method.
				if (existing != null)
					cache.removeReference(existing, this);
				cache.addReference(file, this);
				associatedFileRefId = fileRefId;
				associatedFile = file;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
			}
		}
		
		public virtual com.minonex.dim.IDimFile getAssociatedFile()
		{
			java.lang.Throwable throwable;
			try
			{
				return getAssociatedFileInternal();
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
				return null;
			}
		}
		
		/// <summary>
		/// Returns the cached file if there is one. Otherwise it scans the files the file cache
		/// links to this set for the one whose ref id equals associatedFileRefId. For example, with
		/// id f1 and referenced files f0 and f1, the loop stops after f1 and keeps it. If nothing
		/// matches, it returns null and searches again on the next call.
		/// </summary>
		private com.minonex.dim.IDimFile getAssociatedFileInternal()
		{
			if (this.associatedFile == null)
			{
				com.minonex.dim.IDimFile[] refs = getFileCache().getReferencedFiles(this);
				for (int i = 0; this.associatedFile == null && (refs != null && i < refs.Length); i++)
				{
					com.minonex.dim.IDimFile currFile = refs[i];
					System.String currFileRefId = currFile.getRefId();
					if (currFileRefId != null && currFileRefId.Equals(associatedFileRefId))
						this.associatedFile = currFile;
				}
			}
			return this.associatedFile;
		}
		
		public virtual void  removeAssociatedFile()
		{
			java.lang.Throwable throwable;
			try
			{
				removeAssociatedFileInternal();
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
			}
		}
		
		private void  removeAssociatedFileInternal()
		{
			// Resolves the file first so the file-cache reference is removed even when only the
			// parsed id was known.
			IDimFile existing = getAssociatedFileInternal();
			if (existing != null)
				getFileCache().removeReference(existing, this);
			this.associatedFile = null;
		}

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual com.minonex.dim.IDimEnvironmentVariable createEnvironmentVariable(System.String name, System.String value)
		{
			java.lang.Throwable throwable;
			try
			{
				// Checks are repeated here, before construction, because the constructor itself
				// accepts any name and value.
				if (name == null || name.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				if (value == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[]{"value"}));
				DimEnvironmentVariableImpl newVar = new DimEnvironmentVariableImpl(name, value, getDimImpl(), this);
				// The store fails if a variable with this name already exists, and the exception
				// goes to the duplicate-key handler.
				this.variableCache.store(newVar);
				return newVar;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsDuplicateKeyException(throwable);
				return null;
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual com.minonex.dim.IDimEnvironmentVariable createEnvironmentVariable(System.String name, System.String value, com.minonex.dim.EnvironmentVariableType type, com.minonex.dim.EnvironmentVariableOperationType operation)
		{
			java.lang.Throwable throwable;
			try
			{
				// Delegates to the two-argument overload, which stores the variable with default
				// type and operation before they are overwritten here.
				IDimEnvironmentVariable newVar = createEnvironmentVariable(name, value);
				newVar.setType(type);
				newVar.setOperation(operation);
				return newVar;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsDuplicateKeyException(throwable);
				return null;
			}
		}
		
		public virtual com.minonex.dim.IDimEnvironmentVariable getEnvironmentVariable(System.String name)
		{
			java.lang.Throwable throwable;
			try
			{
				if (name == null || name.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				// Returns whatever retrieve gives for the exact name.
				return (com.minonex.dim.IDimEnvironmentVariable)this.variableCache.retrieve(name);
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
				return null;
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteEnvironmentVariable(com.minonex.dim.IDimEnvironmentVariable variable)
		{
			java.lang.Throwable throwable;
			try
			{
				// A null argument is ignored. Otherwise validateDeletion runs before anything
				// changes, so a refused deletion leaves the cache untouched; the cast requires the
				// argument to be this class's own implementation.
				if (variable != null)
				{
					((DimEnvironmentVariableImpl) variable).validateDeletion();
					this.variableCache.remove(variable);
					((DimEnvironmentVariableImpl) variable).delete();
				}
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsDimException(throwable);
			}
		}
		
		public virtual com.minonex.dim.IDimEnvironmentVariable[] getEnvironmentVariables()
		{
			java.lang.Throwable throwable;
			try
			{
                // The array is sized from the cache count and filled in the cache's enumeration
                // order.
                int length = this.variableCache.size();
				com.minonex.dim.IDimEnvironmentVariable[] envVariables = new com.minonex.dim.IDimEnvironmentVariable[length];
				int counter = 0;
				java.util.Enumeration elements = this.variableCache.elements();
				while (elements.hasMoreElements())
					envVariables[counter++] = (com.minonex.dim.IDimEnvironmentVariable) elements.nextElement();
				return envVariables;
			}
			catch (System.Exception e_)
			{
				throwable = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e_);
				handleAsThrowable(throwable);
				return null;
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(0x4)]
		public override void  writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// The permanent flag is passed along with its default of false.
			writer.writeAttributeBoolean("permanent", permanent, false);
			IDimFile assocFile = getAssociatedFileInternal();
			// The id is taken from the resolved file rather than the stored id, so the attribute
			// is written only when resolution succeeds.
			if (assocFile != null)
				writer.writeRequiredAttributeString("associatedFile", assocFile.getRefId());
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(0x4)]
		public override void  writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			// Each variable is wrapped in an environmentVariable element, the name parseChildNode
			// looks for, so written output parses back into the same set.
			java.util.Enumeration envVariables = this.variableCache.elements();
			while (envVariables.hasMoreElements())
			{
				com.minonex.dim.impl.DimEnvironmentVariableImpl var = (com.minonex.dim.impl.DimEnvironmentVariableImpl) envVariables.nextElement();
				writer.writeStartElement("environmentVariable");
				var.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
