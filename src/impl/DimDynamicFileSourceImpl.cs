/*
 * Models one directory of dynamic files as a manifest element with a uuid, a source path, two
 * flags, two sets of filter expressions and a file attributes object. The constructors fill in
 * defaults through configureObject. parse reads an XML node, checks the required uuid and
 * sourcePath, registers the uuid in the shared uuid cache and then applies the values with one
 * configureObject call. write emits the same attributes and children that parse reads. The uuid
 * cache is shared with the rest of the manifest: parse and setUuid add to it, and delete removes
 * from it.
 */
using System;
using vjsharp = com.ms.vjsharp;

namespace com.minonex.dim.impl
{
	using IDimDynamicFileSource = com.minonex.dim.IDimDynamicFileSource;
	using IDimFileAttributes = com.minonex.dim.IDimFileAttributes;
	using DimException = com.minonex.dim.DimException;
	using DuplicateKeyException = com.minonex.dim.DuplicateKeyException;
	using DimParseException = com.minonex.dim.factory.DimParseException;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using DimWriteException = com.minonex.dim.factory.DimWriteException;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;

	/// <summary> 
	/// Implementation for the IDimDynamicFileSource.  The dynamic file source
	/// object is used to include a directory of dynamic files.
	/// </summary>
	[vjsharp.cor.JavaInterfaces(
			 "1;com/minonex/dim/IDimDynamicFileSource;")]
	[vjsharp.cor.JavaFlags(32)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimDynamicFileSourceImpl : AbstractDimObject, IDimDynamicFileSource
	{

		/// <summary>
		/// The boolean defaults are used for a missing attribute in parse and are also passed to
		/// writeAttributeBoolean in write, so the two stay in step only while these constants are
		/// shared.
		/// </summary>
		private const System.String DEFAULT_SOURCE_PATH_VALUE = "";
		private const bool DEFAULT_INCLUDE_SUB_DIRS_VALUE = true;
		private const bool DEFAULT_SELF_REGISTER_ALL_FILES_VALUE = false;

		// attributes
		private System.String uuid;
		/// <summary>
		/// Set by every constructor and replaced by parse only when a fileAttributes child is
		/// present.
		/// </summary>
		private DimFileAttributesImpl fileAttribs;

		// members
		private System.String sourcePath;
		private bool includeSubDirs;
		private bool selfRegisterAllFiles;

		/// <summary>
		/// Both tables are used as sets: each expression is a key and its value is always "". A
		/// Hashtable does not keep insertion order, so the getters and write return expressions in
		/// hash order.
		/// </summary>
		private java.util.Hashtable inclusionFilterExpressions;
		private java.util.Hashtable exclusionFilterExpressions;

		/// <summary> 
		/// DimDynamicFileSourceImpl default constructor.
		/// </summary>
		[vjsharp.cor.JavaFlags(4)]
		public DimDynamicFileSourceImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: this("", dim, parent)
		{
		}


		/// <summary> 
		/// Method sets the basic element attributes.
		/// </summary>
		[vjsharp.cor.JavaFlags(4)]
		public DimDynamicFileSourceImpl(System.String uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			// The tables are created here and not in configureObject, so the configureObject call
			// at the end of parse does not clear the expressions parse has just added.
			inclusionFilterExpressions = new java.util.Hashtable();
			exclusionFilterExpressions = new java.util.Hashtable();
			// The default constructor passes "" as the uuid, and this path does not add it to the
			// uuid cache.
			configureObject(uuid, new DimFileAttributesImpl(dim, this), DEFAULT_SOURCE_PATH_VALUE, DEFAULT_INCLUDE_SUB_DIRS_VALUE, DEFAULT_SELF_REGISTER_ALL_FILES_VALUE);
		}

		/// <summary> 
		/// Method sets the basic element attributes.
		/// </summary>
		private void configureObject(System.String uuid, DimFileAttributesImpl fileAttribs, System.String sourcePath, bool includeSubDirs, bool selfRegisterAllFiles)
		{
			this.uuid = uuid;
			this.fileAttribs = fileAttribs;
			this.sourcePath = sourcePath;
			this.includeSubDirs = includeSubDirs;
			this.selfRegisterAllFiles = selfRegisterAllFiles;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseInclusionFilterExpressions(IDimXmlNode node)
		{
			parseFilterExpressions(node, "inclusionFilterExpression", inclusionFilterExpressions);
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseExclusionFilterExpressions(IDimXmlNode node)
		{
			parseFilterExpressions(node, "exclusionFilterExpression", exclusionFilterExpressions);
		}

		/// <summary>
		/// Only direct children named elementName are read, and all other children are skipped.
		/// Text that is empty or only whitespace is ignored. The emptiness test trims the text, but
		/// the key is stored untrimmed, so " a" and "a" become two separate expressions.
		/// </summary>
		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseFilterExpressions(IDimXmlNode node, System.String elementName, java.util.Hashtable filterExpressions)
		{
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode childNode = (IDimXmlNode)children.nextElement();
				System.String name = childNode.getLocalName();
				if (name != null)
				{
					if (vjsharp.lang.StringImpl.equals(name, elementName))
					{
						System.String innerText = childNode.getInnerText();
						// The containsKey test keeps an expression that already exists, whether it
						// came from an earlier child or from an earlier add call.
						if (innerText != null && vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(innerText)) > 0 && !filterExpressions.containsKey(innerText))
							filterExpressions.put(innerText, "");
					}
				}
			}
		}

		/// <summary>
		/// Reads the uuid, includeSubDirs and selfRegisterAllFiles attributes, then the sourcePath,
		/// filter expression and fileAttributes children that write emits. The uuid and the
		/// sourcePath element are required; the uuid is registered in the uuid cache as setUuid
		/// does.
		/// </summary>
		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			System.String uuid = null;
			System.String sourcePath = null;
			bool includeSubDirs = DEFAULT_INCLUDE_SUB_DIRS_VALUE;
			bool selfRegisterAllFiles = DEFAULT_SELF_REGISTER_ALL_FILES_VALUE;
			// Without a fileAttributes child the source keeps the default attributes it was built
			// with.
			DimFileAttributesImpl fileAttribs = this.fileAttribs;
			// Attributes other than the three known names are ignored, so includeSubDirs and
			// selfRegisterAllFiles keep their defaults when they are absent.
			java.util.Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
				com.minonex.dim.factory.IDimXmlAttribute attribute = (com.minonex.dim.factory.IDimXmlAttribute)attributes.nextElement();
				System.String name = attribute.getLocalName();
				if (name != null)
				{
					if (vjsharp.lang.StringImpl.equals(name, "uuid"))
						uuid = attribute.getValue();
					else if (vjsharp.lang.StringImpl.equals(name, "includeSubDirs"))
						includeSubDirs = DimUtils.convertStringToBoolean(attribute.getValue());
					else if (vjsharp.lang.StringImpl.equals(name, "selfRegisterAllFiles"))
						selfRegisterAllFiles = DimUtils.convertStringToBoolean(attribute.getValue());
				}
			}
			// A uuid that is only whitespace counts as missing. This check runs before the cache
			// call, so nothing is registered when it fails.
			if (uuid == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(uuid)) == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "uuid" }));
			}
			try
			{
				// Either exception from the cache is wrapped in DimParseException, so callers of
				// parse see a single failure type.
				getUuidCache().addUuid(uuid, "uuid");
			}
			catch (DuplicateKeyException dke)
			{
				throw new DimParseException(dke);
			}
			catch (java.lang.IllegalArgumentException iae)
			{
				throw new DimParseException(iae);
			}
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode childNode = (IDimXmlNode)children.nextElement();
				System.String name = childNode.getLocalName();
				if (name != null)
				{
					if (vjsharp.lang.StringImpl.equals(name, "sourcePath"))
					{
						// Stored as setSourcePath stores it, so an empty element gives "".
						sourcePath = DimUtils.formatPropertyString(childNode.getInnerText());
					}
					else if (vjsharp.lang.StringImpl.equals(name, "inclusionFilterExpressions"))
						parseInclusionFilterExpressions(childNode);
					else if (vjsharp.lang.StringImpl.equals(name, "exclusionFilterExpressions"))
						parseExclusionFilterExpressions(childNode);
					else if (vjsharp.lang.StringImpl.equals(name, "fileAttributes"))
					{
						// A fresh attributes object parented to this source replaces the one built
						// in the constructor.
						fileAttribs = new DimFileAttributesImpl(getDimImpl(), this);
						fileAttribs.parse(childNode);
					}
				}
			}
			// write always emits sourcePath, so its absence means a damaged element.
			if (sourcePath == null)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new System.String[] { node.getLocalName(), "sourcePath" }));
			}
			// The uuid, path, flags and file attributes change only after both required values are
			// found. Filter expressions were already added to the tables during the child loop,
			// and they are added to any existing expressions rather than replacing them.
			configureObject(uuid, fileAttribs, sourcePath, includeSubDirs, selfRegisterAllFiles);
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void delete()
		{
			// remove uuid from UuidCache
			base.delete();
			// base.delete runs first, so if it throws, the uuid stays registered in the cache.
			getUuidCache().removeUuid(uuid);
		}

		public virtual System.String getUuid()
		{
			return uuid;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setUuid(System.String uuid)
		{
			try
			{
				if (uuid == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(uuid)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "uuid" }));
				}
				// Setting the same uuid again does nothing. The new uuid is added before the old
				// one is removed. For example, changing "a" to "b" while "b" is already taken
				// makes addUuid throw, and "a" stays registered with this.uuid unchanged.
				if (!vjsharp.lang.StringImpl.equals(uuid, this.uuid))
				{
					getUuidCache().addUuid(uuid, "uuid");
					getUuidCache().removeUuid(this.uuid);
					changeUniqueIdentifier(uuid, this.uuid, "uuid");
					this.uuid = uuid;
				}
			}
			catch (System.Exception rte)
			{
				// Every failure here is reported through handleAsDuplicateKeyException, including
				// the IllegalArgumentException for a blank uuid.
				handleAsDuplicateKeyException(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		public virtual System.String getSourcePath()
		{
			return sourcePath;
		}

		public virtual void setSourcePath(System.String sourcePath)
		{
			try
			{
				// parse stores the sourcePath element the same way, so values set here and values
				// read back from XML are formatted alike.
				this.sourcePath = DimUtils.formatPropertyString(sourcePath);
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		public virtual bool isIncludeSubDirs()
		{
			return includeSubDirs;
		}

		public virtual void setIncludeSubDirs(bool includeSubDirs)
		{
			this.includeSubDirs = includeSubDirs;
		}

		public virtual bool isSelfRegisterAllFiles()
		{
			return selfRegisterAllFiles;
		}

		public virtual void setSelfRegisterAllFiles(bool selfRegisterAllFiles)
		{
			this.selfRegisterAllFiles = selfRegisterAllFiles;
		}
		/// <summary>
		/// This method adds a string expression that a file must match in order
		/// to be included.  Multiple expressions can be added.
		/// </summary>
		/// <param name="expression">the expression that a file must match in order to be included</param>
		public virtual void addInclusionFilterExpression(System.String expression)
		{
			try
			{
				// A blank expression is rejected, but a valid one is stored untrimmed, as in
				// parseFilterExpressions.
				if (expression == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(expression)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "expression" }));
				}
				if (!inclusionFilterExpressions.containsKey(expression))
				{
					inclusionFilterExpressions.put(expression, "");
				}
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		/// <summary>
		/// This method removes an expression that was added by addInclusionFilterExpression
		/// </summary>
		/// <param name="expression">the expression to remove</param>
		public virtual void removeInclusionFilterExpression(System.String expression)
		{
			try
			{
				// A null expression is ignored, and removing an expression that is not present
				// leaves the table unchanged.
				if (expression != null)
				{
					inclusionFilterExpressions.remove(expression);
				}
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		/// <summary>
		/// This method returns the list of currently defined inclusion filter
		/// expressions.
		/// </summary>
		/// <returns>array of expressions that have been added</returns>
		public virtual System.String[] getInclusionFilterExpressions()
		{
			try
			{
				// A new array is built on every call and sized to the table, so an empty set gives
				// a zero-length array. Changing the array does not change the set. Any exception
				// is swallowed and null is returned.
				System.String[] expressions = new System.String[inclusionFilterExpressions.size()];
				int cnt = 0;
				java.util.Enumeration enm = inclusionFilterExpressions.keys();
				while (enm.hasMoreElements())
				{
					expressions[cnt++] = (System.String)enm.nextElement();
				}
				return expressions;
			}
			catch (System.Exception)
			{
			}
			return null;
		}
		/// <summary>
		/// This method adds a string expression that a file must match in order
		/// to be excluded.  Multiple expressions can be added.
		/// </summary>
		/// <param name="expression">the expression that a file must match in order to be excluded</param>
		public virtual void addExclusionFilterExpression(System.String expression)
		{
			try
			{
				if (expression == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(expression)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "expression" }));
				}
				if (!exclusionFilterExpressions.containsKey(expression))
				{
					exclusionFilterExpressions.put(expression, "");
				}
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		/// <summary>
		/// This method removes an expression that was added by addExclusionFilterExpression
		/// </summary>
		/// <param name="expression">the expression to remove</param>
		public virtual void removeExclusionFilterExpression(System.String expression)
		{
			try
			{
				if (expression != null)
				{
					exclusionFilterExpressions.remove(expression);
				}
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		/// <summary>
		/// This method returns the list of currently defined exclusion filter
		/// expressions.
		/// </summary>
		/// <returns>array of expressions that have been added</returns>
		public virtual System.String[] getExclusionFilterExpressions()
		{
			try
			{
				// Works the same way as getInclusionFilterExpressions, but reads the exclusion
				// table.
				System.String[] expressions = new System.String[exclusionFilterExpressions.size()];
				int cnt = 0;
				java.util.Enumeration enm = exclusionFilterExpressions.keys();
				while (enm.hasMoreElements())
					expressions[cnt++] = (System.String)enm.nextElement();

				return expressions;
			}
			catch (System.Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// Returns the held object itself, so changes made through it change this source.
		/// </summary>
		public virtual IDimFileAttributes getFileAttributes()
		{
			return (IDimFileAttributes)fileAttribs;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			// All attributes are written before the first child element is started.
			writer.writeRequiredAttributeString("uuid", uuid);
			writer.writeAttributeBoolean("includeSubDirs", includeSubDirs, DEFAULT_INCLUDE_SUB_DIRS_VALUE);
			writer.writeAttributeBoolean("selfRegisterAllFiles", selfRegisterAllFiles, DEFAULT_SELF_REGISTER_ALL_FILES_VALUE);

			// sourcePath is written even when it is "", and parse treats a missing sourcePath
			// element as an error.
			writer.writeStartElement("sourcePath");
			writer.writeString(sourcePath);
			writer.writeEndElement();

			// The wrapper element is left out when the set is empty, and parse then simply adds no
			// expressions.
			if (!inclusionFilterExpressions.isEmpty())
			{
				writer.writeStartElement("inclusionFilterExpressions");
				java.util.Enumeration local;
				for (local = inclusionFilterExpressions.keys(); local.hasMoreElements();)
				{
					writer.writeStartElement("inclusionFilterExpression");
					writer.writeString(((System.String)local.nextElement()));
					writer.writeEndElement();
				}
				writer.writeEndElement();
			}
			if (!exclusionFilterExpressions.isEmpty())
			{
				writer.writeStartElement("exclusionFilterExpressions");
				java.util.Enumeration local;
				for (local = exclusionFilterExpressions.keys(); local.hasMoreElements();)
				{
					writer.writeStartElement("exclusionFilterExpression");
					writer.writeString(((System.String)local.nextElement()));
					writer.writeEndElement();
				}
				writer.writeEndElement();
			}

			// fileAttributes is always written, even when it holds only the values built in the
			// constructor.
			writer.writeStartElement("fileAttributes");
			fileAttribs.write(writer);
			writer.writeEndElement();
		}
	}
}
