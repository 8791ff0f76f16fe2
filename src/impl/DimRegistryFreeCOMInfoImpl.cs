/*
 * Holds a registry-free COM setting: a use flag, a manifest file uuid, a manifest source path and
 * a set of associated module files. The uuid is tracked in the shared uuid cache from
 * getUuidCache, and the module links live in the shared file cache from getFileCache rather than
 * in a field, so every module query or change goes through that cache. parse reads the same XML
 * layout that write emits: two attributes, an optional manifestFileSource element, and an
 * associatedModules element with one module element per file refId. delete releases both cache
 * entries.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	[ComVisibleAttribute(false)]
	[JavaFlagsAttribute(32)]
	[JavaInterfaces("1;com/minonex/dim/IDimRegistryFreeCOMInfo;")]
	public class DimRegistryFreeCOMInfoImpl : AbstractDimObject, IDimRegistryFreeCOMInfo
	{

		private const bool DEFAULT_USE_REG_FREE_COM_VALUE = false;
		/// <summary>
		/// A static readonly string with no initializer holds null, so a fresh object has no source
		/// and write emits no manifestFileSource element.
		/// </summary>
		private static readonly string DEFAULT_MANIFEST_FILE_SOURCE_VALUE;
		
		private bool useRegFreeCOM;
		private string manifestFileSource;
		/// <summary>
		/// Must stay equal to the key this object holds in the uuid cache; setManifestFileUuid and
		/// delete depend on it to remove the right entry.
		/// </summary>
		private string manifestFileUuid;
		[JavaFlags(4)]
		public DimRegistryFreeCOMInfoImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", dim, parent)
		{
		}
		
		[JavaFlags(4)]
		public DimRegistryFreeCOMInfoImpl(string manifestFileUuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			DimRegistryFreeCOMInfoImpl self = this;
			useRegFreeCOM = false;
			manifestFileSource = DEFAULT_MANIFEST_FILE_SOURCE_VALUE;
			// The short constructor passes an empty uuid here, and the constructor does not
			// register it in the uuid cache; only parse and setManifestFileUuid add a uuid to the
			// cache.
			self.configureObject(manifestFileUuid);
		}
		
		private void configureObject(string manifestFileUuid)
		{
			this.manifestFileUuid = manifestFileUuid;
		}
		
		/// <summary>
		/// Reads the useRegFreeCOM and manifestFileUuid attributes, then the manifestFileSource and
		/// associatedModules children that write emits. The manifest file uuid is required and is
		/// registered in the uuid cache as setManifestFileUuid does; each module is queued by refId
		/// through parseAssociatedCOMModules.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parse(com.minonex.dim.factory.IDimXmlNode node)
		{
			// Values are gathered in locals and copied to the fields only at the end, so a parse
			// that throws leaves the fields unchanged, though the cache may already hold the new
			// uuid.
			bool useRegFreeCOM = DEFAULT_USE_REG_FREE_COM_VALUE;
			string manifestFileUuid = null;
			string manifestFileSource = DEFAULT_MANIFEST_FILE_SOURCE_VALUE;
			java.util.Enumeration _e;
			for (_e = node.attributes(); _e.hasMoreElements(); )
			{
				com.minonex.dim.factory.IDimXmlAttribute _attr = (com.minonex.dim.factory.IDimXmlAttribute)_e.nextElement();
				string _name = _attr.getLocalName();
				if (_name == null)
					continue;
				if (String.Equals(_name, "useRegFreeCOM"))
					useRegFreeCOM = DimUtils.convertStringToBoolean(_attr.getValue());
				else if (String.Equals(_name, "manifestFileUuid"))
					manifestFileUuid = _attr.getValue();
			}
			// A missing attribute and a blank one such as "  " are rejected alike, because Trim
			// leaves a zero-length string.
			if (manifestFileUuid == null || manifestFileUuid.Trim().Length == 0)
				throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new string[] {node.getLocalName(), "manifestFileUuid"}));
			try
			{
				// The uuid is registered before the children are read, so a bad module element
				// later in the node fails after this entry is already in the cache.
				getUuidCache().addUuid(manifestFileUuid, "manifestFileUuid");
			}
			catch (DuplicateKeyException dke)
			{
				throw new com.minonex.dim.factory.DimParseException(dke);
			}
			catch (java.lang.IllegalArgumentException iae)
			{
				throw new com.minonex.dim.factory.DimParseException(iae);
			}
			// A manifestFileSource element that appears more than once keeps the last text, and an
			// absent one leaves the null default.
			for (_e = node.children(); _e.hasMoreElements(); )
			{
				com.minonex.dim.factory.IDimXmlNode _child = (com.minonex.dim.factory.IDimXmlNode)_e.nextElement();
				string _childName = _child.getLocalName();
				if (_childName == null)
					continue;
				if (String.Equals(_childName, "manifestFileSource"))
					manifestFileSource = _child.getInnerText();
				else if (String.Equals(_childName, "associatedModules"))
					parseAssociatedCOMModules(_child);
			}
			this.useRegFreeCOM = useRegFreeCOM;
			this.manifestFileSource = manifestFileSource;
			configureObject(manifestFileUuid);
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseAssociatedCOMModules(com.minonex.dim.factory.IDimXmlNode node)
		{
			java.util.Enumeration _e;
			for (_e = node.children(); _e.hasMoreElements(); )
			{
				com.minonex.dim.factory.IDimXmlNode _child = (com.minonex.dim.factory.IDimXmlNode)_e.nextElement();
				// Children other than module elements, including unnamed nodes, are skipped
				// without error.
				if (_child.getLocalName() == null || !String.Equals(_child.getLocalName(), "module"))
					continue;
				string _moduleUuid = _child.getInnerText();
				if (_moduleUuid == null || _moduleUuid.Trim().Length == 0)
					throw new com.minonex.dim.factory.DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyElement", new string[] {_child.getLocalName(), "module"}));
				// Only the refId text is queued here; the cache resolves it to a file later, so a
				// module may name a file that is parsed afterwards.
				getFileCache().queueFileReference(_moduleUuid, this);
			}
			
		}
		
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void  delete()
		{
			DimRegistryFreeCOMInfoImpl self = this;
			// The base delete runs first, then the file links are dropped, and finally the uuid is
			// freed so another object can reuse it.
			base.delete();
			self.removeAllAssociatedCOMModulesInternal();
			getUuidCache().removeUuid(manifestFileUuid);
		}
		
		public virtual void  setUseRegistryFreeCOM(bool useRegistryFreeCOM)
		{
			this.useRegFreeCOM = useRegistryFreeCOM;
		}
		
		public virtual bool useRegistryFreeCOM()
		{
			return useRegFreeCOM;
		}
		
		public virtual string getManifestFileUuid()
		{
			return manifestFileUuid;
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  setManifestFileUuid(string manifestFileUuid)
		{
			java.lang.Throwable _t;
			try
			{
				if (manifestFileUuid == null || manifestFileUuid.Trim().Length == 0)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] {"manifestFileUuid"}));
				// Setting the same uuid again is a no-op and never touches the cache.
				if (!String.Equals(manifestFileUuid, this.manifestFileUuid))
				{
					// The new uuid is added before the old one is removed, so a duplicate fails
					// here and the object keeps its old uuid and cache entry.
					getUuidCache().addUuid(manifestFileUuid, "manifestFileUuid");
					getUuidCache().removeUuid(this.manifestFileUuid);
					changeUniqueIdentifier(manifestFileUuid, this.manifestFileUuid, "manifestFileUuid");
					this.manifestFileUuid = manifestFileUuid;
				}
			}
			catch (System.Exception t)
			{
				// Any failure, including the blank-value IllegalArgumentException, is routed
				// through handleAsDuplicateKeyException.
				handleAsDuplicateKeyException(_t = ThrowableWrapper.wrapThrowable(t));
			}
			
		}
		
		public virtual void  setManifestFileSource(string sourcePath)
		{
			manifestFileSource = sourcePath;
		}
		
		public virtual string getManifestFileSource()
		{
			return manifestFileSource;
		}
		
		public virtual void  addAssociatedCOMModule(IDimFile file)
		{
			java.lang.Throwable _t;
			try
			{
				if (file == null)
					throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[] {"file"}));
				// set the refId for this file if it isn't already set
				string refId = file.getRefId();
				// A file with a null or blank refId is given a fresh one, because write stores
				// each module only by its refId, and parse links it back through that value.
				if (refId == null || refId.Trim().Length == 0)
					file.setRefId(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId());
				DimFileCache fileCache = getFileCache();
				fileCache.addReference(file, this);
			}
			catch (System.Exception t)
			{
				handleAsThrowable(_t = ThrowableWrapper.wrapThrowable(t));
			}
			
		}
		
		public virtual void removeAssociatedCOMModule(IDimFile file)
		{
			DimRegistryFreeCOMInfoImpl self = this;
			java.lang.Throwable _t;
			try
			{
				self.removeAssociatedCOMModuleInternal(file);
			}
			catch (System.Exception t)
			{
				handleAsThrowable(_t = ThrowableWrapper.wrapThrowable(t));
			}
			
		}
		
		private void removeAssociatedCOMModuleInternal(IDimFile file)
		{
			if (file == null)
				return ;
			getFileCache().removeReference(file, this);
		}
		
		public virtual void removeAllAssociatedCOMModules()
		{
			DimRegistryFreeCOMInfoImpl self = this;
			java.lang.Throwable _t;
			try
			{
				self.removeAllAssociatedCOMModulesInternal();
			}
			catch (System.Exception t)
			{
				handleAsThrowable(_t = ThrowableWrapper.wrapThrowable(t));
			}
			
		}
		
		private void removeAllAssociatedCOMModulesInternal()
		{
			DimRegistryFreeCOMInfoImpl self = this;
			// The array is fetched once before the loop, so removing references from the cache
			// inside the loop does not change what is iterated.
			IDimFile[] associatedCOMModules = self.getAssociatedCOMModulesInternal();
			for (int i = 0; i < associatedCOMModules.Length; i++)
				self.removeAssociatedCOMModuleInternal(associatedCOMModules[i]);
		}
		
		public virtual IDimFile[] getAssociatedCOMModules()
		{
			DimRegistryFreeCOMInfoImpl self = this;
			java.lang.Throwable _t;
			try
			{
				return self.getAssociatedCOMModulesInternal();
			}
			catch (System.Exception t)
			{
				handleAsThrowable(_t = ThrowableWrapper.wrapThrowable(t));
			}
			
			// Reached only when handleAsThrowable returns without throwing, in which case callers
			// get null instead of an array.
			return null;
		}
		
		private IDimFile[] getAssociatedCOMModulesInternal()
		{
			return getFileCache().getReferencedFiles(this);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void  write(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			DimRegistryFreeCOMInfoImpl self = this;
			// Both attributes are written every time, matching parse, which rejects a node without
			// manifestFileUuid.
			writer.writeRequiredAttributeBoolean("useRegFreeCOM", useRegFreeCOM);
			writer.writeRequiredAttributeString("manifestFileUuid", manifestFileUuid);
			if (manifestFileSource != null)
			{
				writer.writeStartElement("manifestFileSource");
				writer.writeString(manifestFileSource);
				writer.writeEndElement();
			}
			IDimFile[] associatedCOMModules = self.getAssociatedCOMModulesInternal();
			// With no modules, the associatedModules element is omitted. parse treats its absence
			// as an empty set, so the round trip keeps the modules the same.
			if (associatedCOMModules != null && associatedCOMModules.Length > 0)
			{
				writer.writeStartElement("associatedModules");
				for (int i = 0; i < associatedCOMModules.Length; i++)
				{
					IDimFile associatedCOMModule = associatedCOMModules[i];
					writer.writeStartElement("module");
					writer.writeString(associatedCOMModule.getRefId());
					writer.writeEndElement();
				}
				writer.writeEndElement();
			}
		}
	}
}
