namespace com.minonex.dim.impl
{
	using System;
	using System.Runtime.InteropServices;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.minonex.dim.factory;
	using java.util;
	
	/// <summary>
	/// Holds the custom-action arguments of one manifest grouped by installer phase; parse and
	/// write map each phase to a child element of the same name.
	/// </summary>
	[JavaInterfaces("1;com/minonex/dim/IDimInstallerClassArguments;")]
	[JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimInstallerClassArgumentsImpl:AbstractDimObject, IDimInstallerClassArguments
	{
		/// <summary>
		/// Each of the four installer phases keeps its own cache, so the same argument name may
		/// appear once per phase but never twice within one phase.
		/// </summary>
		InstallerClassArgumentCache installArguments;
		InstallerClassArgumentCache commitArguments;
		InstallerClassArgumentCache uninstallArguments;
		InstallerClassArgumentCache rollbackArguments;

		[JavaFlags(4)]
		public DimInstallerClassArgumentsImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{ 
			this.installArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.commitArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.uninstallArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
			this.rollbackArguments = new DimInstallerClassArgumentsImpl.InstallerClassArgumentCache(this);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[JavaFlags(4)]
		public override void  parse(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl _this = this;
			Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				System.String elementName = child.getLocalName();
				if (elementName == null)
					continue;
				if (StringImpl.equals(elementName, "install"))
				{
					_this.parseInstallArguments(child);
				}
				if (StringImpl.equals(elementName, "commit"))
				{
					_this.parseCommitArguments(child);
				}
				if (StringImpl.equals(elementName, "uninstall"))
				{
					_this.parseUninstallArguments(child);
				}
				if (StringImpl.equals(elementName, "rollback"))
				{
					_this.parseRollbackArguments(child);
				}
			}
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseInstallArguments(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl _this = this;
			_this.parseInstallerClassArguments(node, _this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseCommitArguments(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl _this = this;
			_this.parseInstallerClassArguments(node, _this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseUninstallArguments(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl _this = this;
			_this.parseInstallerClassArguments(node, _this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseRollbackArguments(IDimXmlNode node)
		{
			DimInstallerClassArgumentsImpl _this = this;
			_this.parseInstallerClassArguments(node, _this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseInstallerClassArguments(IDimXmlNode node, InstallerClassArgumentCache argumentCache)
		{
			Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				System.String elementName = child.getLocalName();
				if (elementName != null && StringImpl.equals(elementName, "argument"))
				{
					DimInstallerClassArgumentImpl argument = new DimInstallerClassArgumentImpl(this.getDimImpl(), this);
					// The argument is parsed before it is stored because the cache key comes from
					// getName, which is only set once parsing has run.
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
			try
			{
				// A name that is null, empty or whitespace only is rejected before the
				// id-expression check, so that check never sees an empty string.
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
				// Storing comes last, after validation and setValue, so a rejected name leaves the
				// cache unchanged.
				argumentCache.store(argument);
				
				return argument;
			}
			catch (System.Exception throwable0)
			{
				// Every failure, including the IllegalArgumentException thrown above, passes
				// through handleAsDuplicateKeyException; the trailing return null is reached only
				// if that handler returns without throwing.
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				this.handleAsDuplicateKeyException(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		private IDimInstallerClassArgument  createInstallerClassArgumentInternal(System.String name, System.String value, System.String description, InstallerClassArgumentCache argumentCache)
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				// The description is set only after the argument is stored, so an argument that
				// already exists by then keeps its place in the cache even if setDescription
				// fails.
				IDimInstallerClassArgument argument = _this.createInstallerClassArgumentInternal(name, value, argumentCache);
				argument.setDescription(description);
				return argument;
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsDuplicateKeyException(t);
			}
			return null;
		}


		private IDimInstallerClassArgument  getInstallerClassArgumentInternal(System.String name, InstallerClassArgumentCache argumentCache)
		{
			try
			{
				if (name == null || StringImpl.length(StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"name"}));
				}
				// Names are used as cache keys unchanged, so lookup is exact and surrounding
				// whitespace is not trimmed away.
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
			// A null argument is ignored. Deletion is checked first, then the argument leaves the
			// cache, then it is deleted, so a failed check leaves both the cache and the argument
			// as they were.
			if (argument != null)
			{
				((DimInstallerClassArgumentImpl) argument).validateDeletion();
				argumentCache.remove(argument);
				((DimInstallerClassArgumentImpl) argument).delete();
			}
		}


		private IDimInstallerClassArgument[]  getInstallerClassArgumentsInternal(InstallerClassArgumentCache argumentCache)
		{
			int count = argumentCache.size();
			// The array is sized from the cache before enumerating; this relies on the cache not
			// changing while it is copied.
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
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, _this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createInstallArgument(System.String name, System.String value, System.String description)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, description, _this.installArguments);
		}


		public virtual IDimInstallerClassArgument  getInstallArgument(System.String name)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.getInstallerClassArgumentInternal(name, _this.installArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteInstallArgument(IDimInstallerClassArgument argument)
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				_this.deleteInstallerClassArgumentInternal(argument, _this.installArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
		}


		public virtual IDimInstallerClassArgument[]  getInstallArguments()
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				return _this.getInstallerClassArgumentsInternal(_this.installArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createCommitArgument(System.String name, System.String value)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, _this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createCommitArgument(System.String name, System.String value, System.String description)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, description, _this.commitArguments);
		}


		public virtual IDimInstallerClassArgument  getCommitArgument(System.String name)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.getInstallerClassArgumentInternal(name, _this.commitArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteCommitArgument(IDimInstallerClassArgument argument)
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				_this.deleteInstallerClassArgumentInternal(argument, _this.commitArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getCommitArguments()
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				return _this.getInstallerClassArgumentsInternal(_this.commitArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createUninstallArgument(System.String name, System.String value)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, _this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createUninstallArgument(System.String name, System.String value, System.String description)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, description, _this.uninstallArguments);
		}


		public virtual IDimInstallerClassArgument  getUninstallArgument(System.String name)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.getInstallerClassArgumentInternal(name, _this.uninstallArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteUninstallArgument(IDimInstallerClassArgument argument)
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				_this.deleteInstallerClassArgumentInternal(argument, _this.uninstallArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getUninstallArguments()
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				return _this.getInstallerClassArgumentsInternal(_this.uninstallArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createRollbackArgument(System.String name, System.String value)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, _this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimInstallerClassArgument  createRollbackArgument(System.String name, System.String value, System.String description)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.createInstallerClassArgumentInternal(name, value, description, _this.rollbackArguments);
		}


		public virtual IDimInstallerClassArgument  getRollbackArgument(System.String name)
		{
			DimInstallerClassArgumentsImpl _this = this;
			return _this.getInstallerClassArgumentInternal(name, _this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteRollbackArgument(IDimInstallerClassArgument argument)
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				_this.deleteInstallerClassArgumentInternal(argument, _this.rollbackArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
		}
		

		public virtual IDimInstallerClassArgument[]  getRollbackArguments()
		{
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				return _this.getInstallerClassArgumentsInternal(_this.rollbackArguments);
			}
			catch (System.Exception throwable0)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(throwable0);
				_this.handleAsThrowable(t);
			}
			return null;
		}


		[JavaFlags(4)]
		public override bool  shouldWrite()
		{
			// The element is written only when at least one phase holds an argument;
			// writeInstallerArguments likewise leaves out any empty phase.
			return !this.installArguments.isEmpty() || !this.commitArguments.isEmpty() || !this.uninstallArguments.isEmpty() || !this.rollbackArguments.isEmpty();
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void  write(IDimXmlTextWriter writer)
		{
			DimInstallerClassArgumentsImpl _this = this;
			// Phases are always written in the order install, commit, uninstall, rollback,
			// whatever order the source document used.
			_this.writeInstallerArguments(writer, "install", _this.installArguments);
			_this.writeInstallerArguments(writer, "commit", _this.commitArguments);
			_this.writeInstallerArguments(writer, "uninstall", _this.uninstallArguments);
			_this.writeInstallerArguments(writer, "rollback", _this.rollbackArguments);
		}


		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		private void  writeInstallerArguments(IDimXmlTextWriter writer, System.String elementName, InstallerClassArgumentCache argumentCache)
		{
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
			DimInstallerClassArgumentsImpl _this = this;
			try
			{
				IDimInstallerClassArgument[] arguments = _this.getInstallerClassArgumentsInternal(_this.installArguments);
				for (int i = 0; i < arguments.Length; i++)
					_this.deleteInstallerClassArgumentInternal(arguments[i], _this.installArguments);
				arguments = _this.getInstallerClassArgumentsInternal(_this.commitArguments);
				for (int i = 0; i < arguments.Length; i++)
					_this.deleteInstallerClassArgumentInternal(arguments[i], _this.commitArguments);
				arguments = _this.getInstallerClassArgumentsInternal(_this.rollbackArguments);
				for (int i = 0; i < arguments.Length; i++)
					_this.deleteInstallerClassArgumentInternal(arguments[i], _this.rollbackArguments);
				arguments = _this.getInstallerClassArgumentsInternal(_this.uninstallArguments);
				for (int i = 0; i < arguments.Length; i++)
					_this.deleteInstallerClassArgumentInternal(arguments[i], _this.uninstallArguments);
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
				// The key equals the raw name, so names that differ only in case count as separate
				// arguments.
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
