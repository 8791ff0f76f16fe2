/*
 * Keeps the IIS virtual directory sets under the webServers element, indexed by UUID in a
 * DimConfigurationSetCache. Sets enter the cache from parse, which hands each named child to
 * DimConfigurationSetFactory. They also enter from createIISVirtualDirectorySet, which first
 * registers the UUID through getUuidCache, and deleteIISVirtualDirectorySet takes them out again.
 * Public methods pass any caught exception to an inherited handle method and return null if that
 * handler returns.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.lang;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.util;
namespace com.minonex.dim.impl
{
	[ComVisible(false)]
	public class DimWebServersImpl:AbstractDimConfigurableEntity, IDimWebServers
	{
		public const string ELEMENT_NAME = "webServers";
		
		/// <summary>
		/// Only DimIISVirtualDirectorySetImpl instances are stored here; getIISVirtualDirectorySets
		/// and write read straight from this cache.
		/// </summary>
		private DimConfigurationSetCache virtualDirectorySetCache;
		
		public DimWebServersImpl(DeveloperInstallationManifestImpl dim):base(dim)
		{
			this.virtualDirectorySetCache = new DimConfigurationSetCache();
		}
		
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}
		
		/// <exception cref="DimParseException"></exception>
		public override void  parse(IDimXmlNode node)
		{
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				System.String name = child.getLocalName();
				if (name != null)
				{
					// Sets of any other kind are parsed by the factory but are not kept by this
					// object.
					IDimConfigurationSet cfgSet = DimConfigurationSetFactory.parseConfigurationSet(child, getDimImpl(), this);
					if (cfgSet is DimIISVirtualDirectorySetImpl)
					{
						try
						{
							this.virtualDirectorySetCache.store(cfgSet);
						}
                        catch (DuplicateKeyException ex)
						{
							// A repeated UUID among the children surfaces as a parse error rather
							// than as a DuplicateKeyException.
							throw new DimParseException(ex);
						}
					}
				}
			}
		}
		
		/// <exception cref="DuplicateKeyException"></exception>
		public virtual IDimIISVirtualDirectorySet createIISVirtualDirectorySet()
		{
			try
			{
				// The generated UID goes through the same duplicate and format checks as a UUID
				// supplied by the caller.
				return createIISVirtualDirectorySet(UIDUtil.getUIDUtil().createUIDAsString());
			}
			catch (System.Exception ex)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(ex));
				return null;
			}
		}
		
		/// <exception cref="DuplicateKeyException"></exception>
		public virtual IDimIISVirtualDirectorySet createIISVirtualDirectorySet(System.String uuid)
		{
			try
			{
				// A blank uuid makes uuidExists throw, which is caught below. This duplicate check
				// comes before addUuid, which also validates the format.
				if (getUuidCache().uuidExists(uuid, "uuid"))
				{
					throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", new string[]{"uuid", uuid}));
				}

				// The UUID is registered before the set is built and cached.
				getUuidCache().addUuid(uuid, "uuid");
				DimIISVirtualDirectorySetImpl virtualDirectorySet = new DimIISVirtualDirectorySetImpl(uuid, getDimImpl(), this);
				this.virtualDirectorySetCache.store(virtualDirectorySet);
				return virtualDirectorySet;
			}
			catch (System.Exception ex)
			{
				handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(ex));
				return null;
			}
		}
		
		public virtual IDimIISVirtualDirectorySet getIISVirtualDirectorySet(System.String uuid)
		{
			try
			{
				if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]{"uuid"}));
				}

				return (IDimIISVirtualDirectorySet) this.virtualDirectorySetCache.retrieve(uuid);
			}
			catch (System.Exception ex)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
				return null;
			}
		}
		
		/// <exception cref="DimException"></exception>
		public virtual void  deleteIISVirtualDirectorySet(IDimIISVirtualDirectorySet virtualDirectorySet)
		{
			try
			{
				// A null argument does nothing. validateDeletion runs first, so if it throws, the
				// set stays cached. The cast throws for any implementation other than
				// DimIISVirtualDirectorySetImpl, and that exception also goes to
				// handleAsDimException.
				if (virtualDirectorySet != null)
				{
					((DimIISVirtualDirectorySetImpl) virtualDirectorySet).validateDeletion();
					virtualDirectorySetCache.remove(virtualDirectorySet);
					((DimIISVirtualDirectorySetImpl) virtualDirectorySet).delete();
				}
			}
			catch (System.Exception ex)
			{
				handleAsDimException(ThrowableWrapper.wrapThrowable(ex));
			}
		}
		
		public virtual IDimIISVirtualDirectorySet[] getIISVirtualDirectorySets()
		{
			try
			{
				int size = virtualDirectorySetCache.size();
				// The array is sized from the cache and filled in the cache's enumeration order;
				// an empty cache gives an empty array, not null.
				IDimIISVirtualDirectorySet[] sets = new IDimIISVirtualDirectorySet[size];
				int i = 0;
				java.util.Enumeration enumeration = this.virtualDirectorySetCache.elements();
				while (enumeration.hasMoreElements())
				{
					sets[i++] = (IDimIISVirtualDirectorySet) enumeration.nextElement();
				}
				return sets;
			}
			catch (System.Exception ex)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
				return null;
			}
		}
		
		public override bool shouldWrite()
		{
			// Returns true only when at least one virtual directory set is cached.
			return !this.virtualDirectorySetCache.isEmpty();
		}
		
		/// <exception cref="DimWriteException"></exception>
		public override void  write(IDimXmlTextWriter writer)
		{
			java.util.Enumeration enumeration = this.virtualDirectorySetCache.elements();
			while (enumeration.hasMoreElements())
			{
				DimIISVirtualDirectorySetImpl virtualDirectorySet = (DimIISVirtualDirectorySetImpl) enumeration.nextElement();
				
				// Each set is wrapped in its own start and end element, named by its
				// getElementName, and writes its content between them.
				writer.writeStartElement(virtualDirectorySet.getElementName());
				virtualDirectorySet.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
