/*
 * Keeps the arguments for an installer class in four separate keyed collections, one each for the
 * install, commit, uninstall and rollback phases. parse reads phase elements from the manifest XML
 * and sends each nested "argument" element into the matching collection. write emits the
 * collections back in the order install, commit, uninstall, rollback. The public create, get,
 * delete and list methods for each phase all pass their phase's cache to one shared private
 * helper, so the four phases behave the same. Failures in the public methods are wrapped with
 * ThrowableWrapper and handed to the base class's handleAsThrowable or
 * handleAsDuplicateKeyException.
 */
namespace com.minonex.dim.impl
{
	using System;
	using System.Runtime.InteropServices;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.minonex.dim.factory;
	using java.util;
	
	[JavaInterfaces("1;com/minonex/dim/IDimInstallerClassArguments;")]
	[JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimInstallerClassArgumentsImpl:AbstractDimObject, IDimInstallerClassArguments
	{
		/// <summary>
		/// Each cache keys its arguments by name. A repeated name within one phase makes store
		/// throw DuplicateKeyException, but the same name may appear in different phases because
		/// the four caches are independent.
		/// </summary>
		InstallerClassArgumentCache installArguments;
		InstallerClassArgumentCache commitArguments;
		InstallerClassArgumentCache uninstallArguments;
		InstallerClassArgumentCache rollbackArguments;

		[JavaFlags(4)]
		public DimInstallerClassArgumentsImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{ 
			// All four caches are created here, so no later method has to check for null. Each
			// cache receives this object as its owner.
			this.installArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.commitArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.uninstallArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.rollbackArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void  parse(IDimXmlNode node)
		{
			// Children with no local name are skipped, and so are names other than the four phase
			// names. The checks are separate ifs, but only one name can match. If a phase element
			// occurs twice, its arguments are added to the same cache, and a name repeated across
			// the two occurrences fails as a duplicate.
			Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				System.String elementName = child.getLocalName();
				if (elementName == null)
					continue;
				if (StringImpl.equals(elementName, "install"))
				{
					this.parseInstallArguments(child);
				}
				if (StringImpl.equals(elementName, "commit"))
				{
					this.parseCommitArguments(child);
				}
				if (StringImpl.equals(elementName, "uninstall"))
				{
					this.parseUninstallArguments(child);
				}
				if (StringImpl.equals(elementName, "rollback"))
				{
					this.parseRollbackArguments(child);
				}
			}
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseInstallArguments(IDimXmlNode node)
		{
			this.parseInstallerClassArguments(node, this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseCommitArguments(IDimXmlNode node)
		{
			this.parseInstallerClassArguments(node, this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseUninstallArguments(IDimXmlNode node)
		{
			this.parseInstallerClassArguments(node, this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseRollbackArguments(IDimXmlNode node)
		{
			this.parseInstallerClassArguments(node, this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseInstallerClassArguments(IDimXmlNode node, InstallerClassArgumentCache argumentCache)
		{
			// Only "argument" children are read. Each argument parses its own node before store,
			// so its name is set by the time the cache derives a key from it. A duplicate name is
			// rethrown as DimParseException wrapping the DuplicateKeyException, which ends the
			// parse. Arguments stored before the failure stay in the cache.
			Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				System.String elementName = child.getLocalName();
				if (elementName != null && StringImpl.equals(elementName, "argument"))
				{
					DimInstallerClassArgumentImpl argument = new DimInstallerClassArgumentImpl(this.getDimImpl(), this);
					argument.parse(child);
					try
					{
						argumentCache.store(argument);
					}
					catch (DuplicateKeyException me)
					{
						java.lang.Throwable e = me;
						throw new DimParseException(e);
					}
				}
			}
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		private IDimInstallerClassArgument  createInstallerClassArgumentInternal(System.String name, System.String value, InstallerClassArgumentCache argumentCache)
		{
			// The name is validated in two steps. A null or whitespace-only name is rejected
			// first, so "  " trims to length 0 and fails with invalidParameter.empty. A non-blank
			// name must then pass isValidIdExpression. The untrimmed name is what gets stored.
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				if (!DimUtils.isValidIdExpression(name))
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidIdExpression", new System.String[]{"name", name}));
				}
				DimInstallerClassArgumentImpl argument = new DimInstallerClassArgumentImpl(name, this.getDimImpl(), this);
				argument.setValue(value);
				// store is the last step before returning. A rejected name therefore never reaches
				// the cache, and a DuplicateKeyException leaves the existing entry under that name
				// in place.
				argumentCache.store(argument);
				
				return argument;
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsDuplicateKeyException(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		private IDimInstallerClassArgument  createInstallerClassArgumentInternal(System.String name, System.String value, System.String description, InstallerClassArgumentCache argumentCache)
		{
			try
			{
				// The argument is already stored when setDescription runs. If setting the
				// description fails, the argument stays in the cache.
				IDimInstallerClassArgument argument = this.createInstallerClassArgumentInternal(name, value, argumentCache);
				argument.setDescription(description);
				return argument;
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsDuplicateKeyException(t);
			}
			return null;
		}


		private IDimInstallerClassArgument  getInstallerClassArgumentInternal(System.String name, InstallerClassArgumentCache argumentCache)
		{
			try
			{
				// A blank name is rejected the same way as in create. Otherwise the lookup uses
				// the name exactly as given, with no trimming, so " a" and "a" are different keys.
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				return (IDimInstallerClassArgument) argumentCache.retrieve(name);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		private void  deleteInstallerClassArgumentInternal(IDimInstallerClassArgument argument, InstallerClassArgumentCache argumentCache)
		{
			// A null argument is ignored. validateDeletion runs before remove, so a refused
			// deletion leaves the cache unchanged. delete runs only after the argument has left
			// the cache. The casts require the concrete DimInstallerClassArgumentImpl type.
			if (argument != null)
			{
				((DimInstallerClassArgumentImpl) argument).validateDeletion();
				argumentCache.remove(argument);
				((DimInstallerClassArgumentImpl) argument).delete();
			}
		}


		private IDimInstallerClassArgument[]  getInstallerClassArgumentsInternal(InstallerClassArgumentCache argumentCache)
		{
			// A new array is sized from size() and then filled from the enumeration. An empty
			// cache gives a zero-length array. Callers own the result, so they can delete entries
			// while walking it, as deleteAllArguments does.
			int count = argumentCache.size();
			IDimInstallerClassArgument[] arguments = new IDimInstallerClassArgument[count];
			int index = 0;
			Enumeration elements = argumentCache.elements();
			while (elements.hasMoreElements())
				arguments[index++] = (IDimInstallerClassArgument) elements.nextElement();
			return arguments;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createInstallArgument(System.String name, System.String value)
		{
			return this.createInstallerClassArgumentInternal(name, value, this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createInstallArgument(System.String name, System.String value, System.String description)
		{
			return this.createInstallerClassArgumentInternal(name, value, description, this.installArguments);
		}


		public virtual IDimInstallerClassArgument  getInstallArgument(System.String name)
		{
			return this.getInstallerClassArgumentInternal(name, this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteInstallArgument(IDimInstallerClassArgument argument)
		{
			// Validation failures from the helper are wrapped and passed to handleAsThrowable
			// instead of propagating directly. The other three phases' delete and list methods
			// follow the same pattern.
			try
			{
				this.deleteInstallerClassArgumentInternal(argument, this.installArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
		}


		public virtual IDimInstallerClassArgument[]  getInstallArguments()
		{
			try
			{
				return this.getInstallerClassArgumentsInternal(this.installArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createCommitArgument(System.String name, System.String value)
		{
			return this.createInstallerClassArgumentInternal(name, value, this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createCommitArgument(System.String name, System.String value, System.String description)
		{
			return this.createInstallerClassArgumentInternal(name, value, description, this.commitArguments);
		}


		public virtual IDimInstallerClassArgument  getCommitArgument(System.String name)
		{
			return this.getInstallerClassArgumentInternal(name, this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteCommitArgument(IDimInstallerClassArgument argument)
		{
			try
			{
				this.deleteInstallerClassArgumentInternal(argument, this.commitArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getCommitArguments()
		{
			try
			{
				return this.getInstallerClassArgumentsInternal(this.commitArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createUninstallArgument(System.String name, System.String value)
		{
			return this.createInstallerClassArgumentInternal(name, value, this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createUninstallArgument(System.String name, System.String value, System.String description)
		{
			return this.createInstallerClassArgumentInternal(name, value, description, this.uninstallArguments);
		}


		public virtual IDimInstallerClassArgument  getUninstallArgument(System.String name)
		{
			return this.getInstallerClassArgumentInternal(name, this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteUninstallArgument(IDimInstallerClassArgument argument)
		{
			try
			{
				this.deleteInstallerClassArgumentInternal(argument, this.uninstallArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getUninstallArguments()
		{
			try
			{
				return this.getInstallerClassArgumentsInternal(this.uninstallArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createRollbackArgument(System.String name, System.String value)
		{
			return this.createInstallerClassArgumentInternal(name, value, this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createRollbackArgument(System.String name, System.String value, System.String description)
		{
			return this.createInstallerClassArgumentInternal(name, value, description, this.rollbackArguments);
		}


		public virtual IDimInstallerClassArgument  getRollbackArgument(System.String name)
		{
			return this.getInstallerClassArgumentInternal(name, this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteRollbackArgument(IDimInstallerClassArgument argument)
		{
			try
			{
				this.deleteInstallerClassArgumentInternal(argument, this.rollbackArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getRollbackArguments()
		{
			try
			{
				return this.getInstallerClassArgumentsInternal(this.rollbackArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaFlags(4)]
		public override bool  shouldWrite()
		{
			// Returns true if at least one phase holds an argument. When all four are empty, write
			// would produce no elements.
			return !this.installArguments.isEmpty() || !this.commitArguments.isEmpty() || !this.uninstallArguments.isEmpty() || !this.rollbackArguments.isEmpty();
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void  write(IDimXmlTextWriter writer)
		{
			// Phase elements are always written in the order install, commit, uninstall, rollback.
			// This method writes no enclosing element of its own.
			this.writeInstallerArguments(writer, "install", this.installArguments);
			this.writeInstallerArguments(writer, "commit", this.commitArguments);
			this.writeInstallerArguments(writer, "uninstall", this.uninstallArguments);
			this.writeInstallerArguments(writer, "rollback", this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		private void  writeInstallerArguments(IDimXmlTextWriter writer, System.String elementName, InstallerClassArgumentCache argumentCache)
		{
			// An empty phase produces no element at all. Each argument is wrapped in its own
			// "argument" element and writes its contents inside it, which is the same nesting
			// parseInstallerClassArguments reads back.
			if (!argumentCache.isEmpty())
			{
				writer.writeStartElement(elementName);
				for (Enumeration elements = argumentCache.elements(); elements.hasMoreElements(); )
				{
					DimInstallerClassArgumentImpl argument = (DimInstallerClassArgumentImpl) elements.nextElement();
					writer.writeStartElement("argument");
					argument.write(writer);
					writer.writeEndElement();
				}
				writer.writeEndElement();
			}
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteAllArguments()
		{
			try
			{
				// Each cache is first copied into an array and the array is walked, so removals do
				// not change the collection being iterated. Deletion runs install, commit,
				// rollback, uninstall. If a validation fails partway, everything deleted before it
				// stays deleted and the error goes to handleAsThrowable.
				IDimInstallerClassArgument[] arguments = this.getInstallerClassArgumentsInternal(this.installArguments);
				for (int i = 0; i < arguments.Length; i++)
					this.deleteInstallerClassArgumentInternal(arguments[i], this.installArguments);
				arguments = this.getInstallerClassArgumentsInternal(this.commitArguments);
				for (int i = 0; i < arguments.Length; i++)
					this.deleteInstallerClassArgumentInternal(arguments[i], this.commitArguments);
				arguments = this.getInstallerClassArgumentsInternal(this.rollbackArguments);
				for (int i = 0; i < arguments.Length; i++)
					this.deleteInstallerClassArgumentInternal(arguments[i], this.rollbackArguments);
				arguments = this.getInstallerClassArgumentsInternal(this.uninstallArguments);
				for (int i = 0; i < arguments.Length; i++)
					this.deleteInstallerClassArgumentInternal(arguments[i], this.uninstallArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				handleAsThrowable(t);
			}
		}

  
		[JavaFlags(34)]
		[InnerAttribute]
		[ComVisible(false)]
		private class InstallerClassArgumentCache:DimObjectCache
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			private DimInstallerClassArgumentsImpl owner;

			[JavaFlags(4)]
			public override System.String generateKey(System.String rawIdentifier)
			{
				return rawIdentifier;
			}

			[JavaFlags(4)]
			public override System.String obtainRawIdentifier(System.Object obj)
			{
				return ((IDimInstallerClassArgument) obj).getName();
			}

			[JavaFlags(4)]
			public override System.String getRawIdentifierName()
			{
				return "name";
			}
			[JavaFlags(2)]
			public InstallerClassArgumentCache(DimInstallerClassArgumentsImpl owner)
			{
				this.owner = owner;
			}
		}
	}
}
