/*
 * Holds the manifest's environment variable sets in a DimConfigurationSetCache. parse passes each
 * named child element to DimConfigurationSetFactory and keeps only the results that are
 * DimEnvironmentVariableSetImpl. New sets are registered in the uuid cache before they are stored.
 * Deletion validates the set, removes it from the cache and then deletes it. write emits each
 * stored set inside its own environmentVariableSet element, and shouldWrite is false when there
 * are none.
 */
using System;
using vjsharp = com.ms.vjsharp;

namespace com.minonex.dim.impl
{
	using IDimEnvironment = com.minonex.dim.IDimEnvironment;
	using IDimEnvironmentVariableSet = com.minonex.dim.IDimEnvironmentVariableSet;
	using DimException = com.minonex.dim.DimException;
	using DuplicateKeyException = com.minonex.dim.DuplicateKeyException;
	using DimParseException = com.minonex.dim.factory.DimParseException;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using DimWriteException = com.minonex.dim.factory.DimWriteException;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
	using UIDUtil = com.minonex.dim.util.UIDUtil;

	/// <summary> 
	/// Implementation for the IDimEnvironment.  This object is used to obtain
	/// all environment variable sets contained within the DIM.
	/// </summary>
	/// <seealso cref="IDimEnvironmentVariableSet">
	/// </seealso>
	/// <seealso cref="DimEnvironmentVariableSetImpl">
	/// </seealso>
	[vjsharp.cor.JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[vjsharp.cor.JavaInterfaces(
			 "1;com/minonex/dim/IDimEnvironment;")]
	public class DimEnvironmentImpl : AbstractDimConfigurableEntity, IDimEnvironment
	{
		/// <summary>
		/// getElementName returns this name.
		/// </summary>
		public const System.String ELEMENT_NAME = "environment";

		// members
		private DimConfigurationSetCache envVariableSetCache;

		/// <summary> 
		/// DimEnvironment default constructor.
		/// </summary>
		[vjsharp.cor.JavaFlags(4)]
		public DimEnvironmentImpl(DeveloperInstallationManifestImpl dim) : base(dim)
		{
			envVariableSetCache = new DimConfigurationSetCache();
		}

		[vjsharp.cor.JavaFlags(4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)children.nextElement();
				System.String name = child.getLocalName();
				if (name != null)
				{
					// let configuration set factory deal with underlying object
					IDimConfigurationSet configSet = DimConfigurationSetFactory.parseConfigurationSet(child, getDimImpl(), this);
					System.String uuid = configSet.getUuid();
					try
					{
						// A set whose uuid the cache already holds makes store throw, and parse
						// reports that as a DimParseException.
						if (configSet is DimEnvironmentVariableSetImpl)
							this.envVariableSetCache.store(configSet);
					}
					catch (DuplicateKeyException dke)
					{
						throw new DimParseException(dke);
					}
				}
			}
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimEnvironmentVariableSet createEnvironmentVariableSet()
		{
			try
			{
				// Each call generates a new uid and passes it to the overload, which registers and
				// stores the set.
				return createEnvironmentVariableSet(UIDUtil.getUIDUtil().createUIDAsString());
			}
			catch (System.Exception rte)
			{
				handleAsDuplicateKeyException(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
			return null;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimEnvironmentVariableSet createEnvironmentVariableSet(System.String uuid)
		{
			try
			{
				// If the uuid is already registered, addUuid throws before any set is built or
				// stored.
				getUuidCache().addUuid(uuid, "uuid");
				DimEnvironmentVariableSetImpl environmentVariableSetImpl = new DimEnvironmentVariableSetImpl(uuid, getDimImpl(), this);
				this.envVariableSetCache.store(environmentVariableSetImpl);
				return environmentVariableSetImpl;
			}
			catch (System.Exception rte)
			{
				handleAsDuplicateKeyException(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
			return null;
		}

		public virtual IDimEnvironmentVariableSet getEnvironmentVariableSet(System.String uuid)
		{
			try
			{
				if (uuid == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(uuid)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "uuid" }));
				}
				// A blank uuid is rejected before the lookup. The result of retrieve is cast to
				// the public interface.
				return (IDimEnvironmentVariableSet)this.envVariableSetCache.retrieve(uuid);
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
			return null;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void deleteEnvironmentVariableSet(IDimEnvironmentVariableSet envVarSet)
		{
			try
			{
				if (envVarSet != null)
				{
					((DimEnvironmentVariableSetImpl)envVarSet).validateDeletion();
					this.envVariableSetCache.remove(envVarSet);
					((DimEnvironmentVariableSetImpl)envVarSet).delete();
				}
			}
			catch (System.Exception rte)
			{
				handleAsDimException(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		public virtual IDimEnvironmentVariableSet[] getEnvironmentVariableSets()
		{
			try
			{
				// The array is sized from the cache's count and filled from its enumeration, so an
				// empty cache gives a zero-length array.
				IDimEnvironmentVariableSet[] arr = new IDimEnvironmentVariableSet[this.envVariableSetCache.size()];
				int count = 0;
				java.util.Enumeration enm = this.envVariableSetCache.elements();
				while (enm.hasMoreElements())
					arr[count++] = (IDimEnvironmentVariableSet)enm.nextElement();

				return arr;
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
			return null;
		}

		[vjsharp.cor.JavaFlags(4)]
		public override bool shouldWrite()
		{
			// The result is true only when at least one environment variable set is stored.
			bool write = true;
			write &= !this.envVariableSetCache.isEmpty();
			return write;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			// Each set writes its own attributes and children between the start and end of its
			// environmentVariableSet element.
			java.util.Enumeration enm = this.envVariableSetCache.elements();
			while (enm.hasMoreElements())
			{
				DimEnvironmentVariableSetImpl envVar_impl = (DimEnvironmentVariableSetImpl)enm.nextElement();
				writer.writeStartElement("environmentVariableSet");
				envVar_impl.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
