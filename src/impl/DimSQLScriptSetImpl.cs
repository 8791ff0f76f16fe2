/*
 * Holds a set of SQL scripts, keyed by uuid in a private cache, plus an optional server
 * description. Scripts enter the cache in one of two ways: from XML, where parseChildNode builds
 * one per SQLScript child, or through createSQLScript, which first registers the uuid in the
 * inherited uuid cache. getSQLScript, getSQLScripts and deleteSQLScript read or remove scripts
 * through that same cache. writeInternal emits the description and every cached script under the
 * element names that parsing reads back. Public methods catch any exception, wrap it as a
 * Throwable and pass it to an inherited handleAs method.
 */
using System;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaFlags(0x20)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/IDimSQLScriptSet;")]
	public class DimSQLScriptSetImpl : AbstractDimConfigurationSet, IDimSQLScriptSet
	{
		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimSQLScriptSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base("", dim, parent)
		{
			this.serverDescription = DEFAULT_SERVER_DESCRIPTION_VALUE;
			this.scriptCache = new SQLScriptCache(this);
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public DimSQLScriptSetImpl(System.String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(uuid, dim, parent)
		{
			this.serverDescription = DEFAULT_SERVER_DESCRIPTION_VALUE;
			this.scriptCache = new SQLScriptCache(this);
		}

		public const System.String ELEMENT_NAME = "SQLScriptSet";

		private static readonly System.String DEFAULT_SERVER_DESCRIPTION_VALUE;

		private System.String serverDescription;

		/// <summary>
		/// Keys cached objects by script uuid: obtainRawIdentifier reads getUuid and generateKey
		/// returns it unchanged, so a lookup by the uuid string finds the script. Anything stored
		/// that is not a DimSQLScriptImpl fails the cast in obtainRawIdentifier.
		/// </summary>
		[com.ms.vjsharp.cor.InnerAttribute, System.Runtime.InteropServices.ComVisible(false), com.ms.vjsharp.cor.JavaFlags(0x22)]
		private class SQLScriptCache : DimObjectCache
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), com.ms.vjsharp.cor.JavaFlags(0x8002)]
			private DimSQLScriptSetImpl outer;

			[com.ms.vjsharp.cor.JavaFlags(0x4)]
			public override System.String generateKey(System.String rawIdentifier)
			{
				return rawIdentifier;
			}

			[com.ms.vjsharp.cor.JavaFlags(0x4)]
			public override System.String obtainRawIdentifier(System.Object obj)
			{
				return ((DimSQLScriptImpl) obj).getUuid();
			}

			[com.ms.vjsharp.cor.JavaFlags(0x4)]
			public override System.String getRawIdentifierName()
			{
				return "uuid";
			}

			[com.ms.vjsharp.cor.JavaFlags(0x2)]
			public SQLScriptCache(DimSQLScriptSetImpl owner)
			{
				this.outer = owner;
				// With a null owner the GetType call throws NullReferenceException, so no cache is
				// built without its set.
				if (owner == null)
				{
					owner.GetType();
				}
			}
		}

		private SQLScriptCache scriptCache;

		[com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override System.String getElementName()
		{
			return ELEMENT_NAME;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode child)
		{
			base.parseChildNode(child);
			System.String localName = child.getLocalName();
			if (localName != null)
			{
				// Each SQLScript child is parsed into its own script. A uuid already in the cache
				// turns the DuplicateKeyException into a DimParseException, which fails the parse.
				if (localName.Equals("SQLScript"))
				{
					DimSQLScriptImpl script = new DimSQLScriptImpl(getDimImpl(), this);
					script.parse(child);
					try
					{
						this.scriptCache.store(script);
					}
					catch (DuplicateKeyException duplicate)
					{
						throw new com.minonex.dim.factory.DimParseException(duplicate);
					}
				}
				else if (localName.Equals("serverDescription"))
				{
					// A repeated serverDescription element overwrites the earlier text.
					this.serverDescription = child.getInnerText();
				}
			}
		}

		public virtual void  setServerDescription(System.String serverDescription)
		{
			this.serverDescription = serverDescription;
		}

		public virtual System.String getServerDescription()
		{
			return serverDescription;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScript createSQLScript(System.String sourcePath)
		{
			try
			{
				// Generates a new uid string and delegates to the overload below. Failures go to
				// handleAsDuplicateKeyException, and null is returned only if that handler returns
				// without throwing.
				return createSQLScript(com.minonex.dim.util.UIDUtil.getUIDUtil().createUIDAsString(), sourcePath);
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsDuplicateKeyException(t);
			}
			return null;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScript createSQLScript(System.String uuid, System.String sourcePath)
		{
			try
			{
				// A blank path such as "   " trims to length zero and is rejected before any uuid
				// is recorded.
				if (sourcePath == null || sourcePath.Trim().Length == 0)
				{

					System.String[] args = new System.String[1];
					args[0] = "sourcePath";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
				}
				// The check runs against the inherited uuid cache under the "uuid" name rather
				// than against this set's own cache. A clash raises DuplicateKeyException, which
				// the catch passes to handleAsDuplicateKeyException.
				if (getUuidCache().uuidExists(uuid, "uuid"))
				{

					System.String[] args = new System.String[2];
					args[0] = "uuid";
					args[1] = uuid;
					throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.duplicateId", args));
				}
				// The uuid is recorded before the script is built and stored, so a later create
				// with the same uuid fails the check above.
				getUuidCache().addUuid(uuid, "uuid");

				DimSQLScriptImpl script = new DimSQLScriptImpl(uuid, sourcePath, getDimImpl(), this);
				this.scriptCache.store(script);

				return script;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsDuplicateKeyException(t);
			}

			return null;
		}

		public virtual IDimSQLScript getSQLScript(System.String uuid)
		{
			try
			{
				if (uuid == null || uuid.Trim().Length == 0)
				{

					System.String[] args = new System.String[1];
					args[0] = "uuid";
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", args));
				}
				// Keys are the raw uuid, so the argument is looked up exactly as given, without
				// trimming.
				return (IDimSQLScript) this.scriptCache.retrieve(uuid);
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
			return null;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteSQLScript(IDimSQLScript script)
		{
			try
			{
				// A null script is ignored. validateDeletion runs before anything changes, so if
				// it throws, the script stays in the cache. Only after it passes is the script
				// removed and told to delete itself.
				if (script != null)
				{
					((DimSQLScriptImpl) script).validateDeletion();
					this.scriptCache.remove(script);
					((DimSQLScriptImpl) script).delete();
				}
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsDimException(t);
			}
		}

		public virtual IDimSQLScript[] getSQLScripts()
		{
			try
			{
				// The array is sized from the cache count and filled in enumeration order, so an
				// empty set yields a zero-length array.
				int count = this.scriptCache.size();
				IDimSQLScript[] scripts = new IDimSQLScript[count];

				int index = 0;
				java.util.Enumeration elements = scriptCache.elements();
				while (elements.hasMoreElements())
				{
					scripts[index] = (IDimSQLScript) elements.nextElement();
					index++;
				}

				return scripts;
			}
			catch (System.Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
			return null;
		}

		[com.ms.vjsharp.cor.JavaFlags(0x4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			// Base output comes first. The description is skipped when null, and each script is
			// wrapped in a SQLScript element so that parseChildNode can read it back.
			if (serverDescription != null)
			{
				writer.writeStartElement("serverDescription");
				writer.writeString(serverDescription);
				writer.writeEndElement();
			}

			java.util.Enumeration e = this.scriptCache.elements();
			while (e.hasMoreElements())
			{
				DimSQLScriptImpl script = (DimSQLScriptImpl) e.nextElement();
				writer.writeStartElement("SQLScript");
				script.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
