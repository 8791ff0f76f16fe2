/*
 * Keeps a file set's Unix symbolic links in a cache keyed by each link's name, normalized with '/'
 * as separator. Links enter the cache either from "unixSymbolicLink" child nodes during parsing or
 * through createUnixSymbolicLink, and writeInternal emits each one back under that same element
 * name. Deletion cascades: every link is validated or deleted before the set's own base step runs,
 * and the cache is cleared once the links are gone. Public methods wrap any failure and hand it to
 * a handleAs... helper; their null returns are reached only if that helper returns without
 * throwing.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using com.minonex.dim.factory;
using com.minonex.dim.util;

namespace com.minonex.dim.impl
{
	[JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimFileSet;")]
	public class DimFileSetImpl : AbstractDimFileSet, IDimFileSet
	{
		/// <summary>
		/// element name used when writing to and parsing from XML
		/// </summary>
		public const string ELEMENT_NAME = "fileSet";
		/// <summary>
		/// Shared by parsing, creation, lookup, writing and deletion; names that normalize to the
		/// same key are treated as one link.
		/// </summary>
		private DimFileSetImpl.UnixSymbolicLinkCache linkCache;
		[JavaFlags(4)]
		public DimFileSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			this.linkCache = new DimFileSetImpl.UnixSymbolicLinkCache(this);
		}
		[JavaFlags(4)]
		public DimFileSetImpl(string uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(uuid, dim, parent)
		{
			this.linkCache = new DimFileSetImpl.UnixSymbolicLinkCache(this);
		}
		[JavaFlags(4)]
		public override string getElementName()
		{
			return ELEMENT_NAME;
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(IDimXmlNode node)
		{
			base.parseChildNode(node);
			string localName = node.getLocalName();
			// Base parsing runs first. Only "unixSymbolicLink" children are handled here, and a
			// duplicate key becomes a DimParseException, so loading a manifest with two equal link
			// names fails.
			if (localName != null && StringImpl.equals(localName, "unixSymbolicLink"))
			{
				DimUnixSymbolicLinkImpl dimUnixSymbolicLinkImpl = new DimUnixSymbolicLinkImpl(this.getDimImpl(), this);
				dimUnixSymbolicLinkImpl.parse(node);
				try
				{
					this.linkCache.store(dimUnixSymbolicLinkImpl);
				}
				catch (DuplicateKeyException duplicateKeyException)
				{
					throw new DimParseException(duplicateKeyException);
				}
			}
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void validateDeletion()
		{
			base.validateDeletion();
			// Each link is checked after the base check, and the first link that throws stops the
			// enumeration, so the set cannot pass validation while any link refuses deletion.
			Enumeration enumeration = this.linkCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimUnixSymbolicLinkImpl dimUnixSymbolicLinkImpl = (DimUnixSymbolicLinkImpl)enumeration.nextElement();
				dimUnixSymbolicLinkImpl.validateDeletion();
			}
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void delete()
		{
			// Links are deleted and the cache emptied before base.delete, so the set's own
			// deletion comes after its children are gone.
			Enumeration enumeration = this.linkCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimUnixSymbolicLinkImpl dimUnixSymbolicLinkImpl = (DimUnixSymbolicLinkImpl)enumeration.nextElement();
				dimUnixSymbolicLinkImpl.delete();
			}
			this.linkCache.clear();
			base.delete();
		}
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimUnixSymbolicLink createUnixSymbolicLink(string name, string target)
		{
			try
			{
				// Whitespace-only input counts as empty: "  " trims to length 0 and is rejected.
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"name"
					}));
				}
				if (target == null || StringImpl.length(StringImpl.trim(target)) == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"target"
					}));
				}
				DimUnixSymbolicLinkImpl dimUnixSymbolicLinkImpl = new DimUnixSymbolicLinkImpl(name, target, this.getDimImpl(), this);
				// A duplicate key throws here; that error and the argument errors above all go
				// through handleAsDuplicateKeyException.
				this.linkCache.store(dimUnixSymbolicLinkImpl);
				return dimUnixSymbolicLinkImpl;
			}
			catch (System.Exception t)
			{
				Throwable throwable = ThrowableWrapper.wrapThrowable(t);
				this.handleAsDuplicateKeyException(throwable);
				return null;
			}
		}
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimUnixSymbolicLink createUnixSymbolicLink(string name, string target, bool forceLink)
		{
			IDimUnixSymbolicLink dimUnixSymbolicLink;
			try
			{
				dimUnixSymbolicLink = this.createUnixSymbolicLink(name, target);
				// The flag is set only after the link is stored, so a duplicate name fails before
				// forceLink is touched.
				dimUnixSymbolicLink.setForceLink(forceLink);
			}
			catch (System.Exception t)
			{
				Throwable throwable = ThrowableWrapper.wrapThrowable(t);
				this.handleAsDuplicateKeyException(throwable);
				return null;
			}
			return dimUnixSymbolicLink;
		}
		public virtual IDimUnixSymbolicLink getUnixSymbolicLink(string name)
		{
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"name"
					}));
				}
				// The result is whatever the cache holds for this name, cast to the implementation
				// type.
				return (DimUnixSymbolicLinkImpl)this.linkCache.retrieve(name);
			}
			catch (System.Exception t)
			{
				Throwable throwable = ThrowableWrapper.wrapThrowable(t);
				this.handleAsThrowable(throwable);
				return null;
			}
		}
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void deleteUnixSymbolicLink(IDimUnixSymbolicLink link)
		{
			try
			{
				// A null link is ignored. Validation comes first, so a link that refuses deletion
				// stays cached; it leaves the cache before its own delete runs.
				if (link != null)
				{
					((DimUnixSymbolicLinkImpl)link).validateDeletion();
                    linkCache.remove(link);
					((DimUnixSymbolicLinkImpl)link).delete();
				}
			}
			catch (System.Exception t)
			{
				Throwable throwable = ThrowableWrapper.wrapThrowable(t);
				this.handleAsDimException(throwable);
			}
		}
		public virtual IDimUnixSymbolicLink[] getUnixSymbolicLinks()
		{
			try
			{
				// The array is sized from the cache count and filled in enumeration order; three
				// stored links give a three-element array.
				int num = this.linkCache.size();
				IDimUnixSymbolicLink[] array = new IDimUnixSymbolicLink[num];
				int index = 0;
				Enumeration enumeration = this.linkCache.elements();
				while (enumeration.hasMoreElements())
				{
					array[index++] = (IDimUnixSymbolicLink)enumeration.nextElement();
				}
				return array;
			}
			catch (System.Exception t)
			{
				Throwable throwable = ThrowableWrapper.wrapThrowable(t);
				this.handleAsThrowable(throwable);
				return null;
			}
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(IDimXmlTextWriter writer)
		{
			// Base content is written first, then each link in its own "unixSymbolicLink" element,
			// the name parseChildNode looks for on reading.
			base.writeInternal(writer);
			Enumeration enumeration = this.linkCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimUnixSymbolicLinkImpl dimUnixSymbolicLinkImpl = (DimUnixSymbolicLinkImpl)enumeration.nextElement();
				writer.writeStartElement("unixSymbolicLink");
				dimUnixSymbolicLinkImpl.write(writer);
				writer.writeEndElement();
			}
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[JavaFlags(34)]
		[InnerAttribute]
		private class UnixSymbolicLinkCache : DimObjectCache
		{
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private DimFileSetImpl owner;
			[JavaFlags(4)]
			public override string generateKey(string rawIdentifier)
			{
				// Keys are the name normalized with '/' as the separator, so stores, lookups and
				// duplicate checks compare normalized paths.
				return DimFileUtils.normalizeFileName(rawIdentifier, '/');
			}
			[JavaFlags(4)]
			public override string obtainRawIdentifier(object obj)
			{
				// Objects stored here are expected to be DimUnixSymbolicLinkImpl; any other type
				// fails this cast.
				return ((DimUnixSymbolicLinkImpl)obj).getName();
			}
			[JavaFlags(4)]
			public override string getRawIdentifierName()
			{
				// "name" is the label this cache reports for the identifier its keys are built
				// from.
				return "name";
			}
			[JavaFlags(2)]
			public UnixSymbolicLinkCache(DimFileSetImpl owner)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}
		}
	}
}
