/*
 * Holds one SQL script entry of the manifest: its uuid, source path, error-handling mode, four
 * execute-on flags, an optional schema version and a set of replace-text operations keyed by their
 * id. parse reads these from an XML node and builds each replaceText child through
 * DimSQLScriptReplaceTextOperationImpl.parse, storing it in the nested cache. write emits the same
 * attributes and elements back and hands each operation's body to that class. The uuid is shared
 * with the manifest's uuid cache: parse and setUuid register it there, and delete removes it. The
 * validating public methods catch any exception and pass it, wrapped, to one of the base class's
 * handleAs methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimSQLScriptImpl : AbstractDimObject, IDimSQLScript
	{

        /// <summary>
        /// Keys replace-text operations by their id string unchanged, because generateKey returns
        /// the raw identifier and obtainRawIdentifier reads getId. Two operations with the same id
        /// therefore collide, and store throws DuplicateKeyException, which parseScriptOperations
        /// turns into a DimParseException.
        /// </summary>
        [JavaFlags(34)]
		[System.Runtime.InteropServices.ComVisible(false)]
		private class SQLScriptReplaceTextOperationCache : DimObjectCache
		{
			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32770)]
			private DimSQLScriptImpl outer;
			
			public override string generateKey(string rawIdentifier)
			{
				return rawIdentifier;
			}
			
			public override string obtainRawIdentifier(System.Object obj)
			{
				return ((DimSQLScriptReplaceTextOperationImpl) obj).getId();
			}
			
			/// <summary>
			/// Reports the identifier's name as lower-case id, while the operation's XML attribute
			/// is spelled ID.
			/// </summary>
			public override string getRawIdentifierName()
			{
				return "id";
			}
			
			[JavaFlags(2)]
			public SQLScriptReplaceTextOperationCache(DimSQLScriptImpl owner)
			{
				outer = owner;
				// A null owner throws NullReferenceException here, so the cache cannot be built
				// without an owning script.
				if (owner == null)
					owner.GetType();
			}
		}
		
		
		/// <summary>
		/// ABORT is the starting mode for the constructor and for parse, and it is the default that
		/// write passes.
		/// </summary>
		private static readonly SQLScriptErrorHandlingType DEFAULT_ERROR_HANDLING_VALUE = SQLScriptErrorHandlingType.ABORT;
		
		private const bool DEFAULT_EXECUTE_ON_INSTALL_VALUE = true;
		
		private const bool DEFAULT_EXECUTE_ON_UNINSTALL_VALUE = false;
		
		private const bool DEFAULT_EXECUTE_ON_ROLLBACK_VALUE = false;
		
		private const bool DEFAULT_EXECUTE_ON_LOGIN_VALUE = false;
		
		/// <summary>
		/// Never assigned, so it is null: a new script has no schema version, and write passes null
		/// as this attribute's default.
		/// </summary>
		private static readonly System.String DEFAULT_SCHEMA_VERSION_VALUE;
		
		private System.String uuid;
		
		private System.String sourcePath;
		
		private SQLScriptErrorHandlingType errorHandling;
		
		private bool executeOnInstall;
		
		private bool executeOnUninstall;
		
		private bool executeOnRollback;
		
		private bool executeOnLogin;

		private System.String schemaVersion;

		/// <summary>
		/// Owns this script's replace-text operations. The constructor creates it,
		/// parseScriptOperations and createReplaceTextOperation fill it, and
		/// deleteReplaceTextOperationInternal empties it.
		/// </summary>
		private DimSQLScriptImpl.SQLScriptReplaceTextOperationCache replaceOperationCache;

        /// <summary>
        /// Builds a script with an empty uuid and source path for parse to fill in; these empty
        /// values are not registered in the uuid cache.
        /// </summary>
        [JavaFlags(4)]
		public DimSQLScriptImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: this("", "", dim, parent)
		{
		}
		
        [JavaFlags(4)]
		public DimSQLScriptImpl(System.String uuid, System.String sourcePath, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			errorHandling = DEFAULT_ERROR_HANDLING_VALUE;
			// These literal flags equal the DEFAULT_EXECUTE_ON_* constants that parse starts from
			// and the literal defaults that write passes, so a changed default has to be changed
			// in each of these places.
			executeOnInstall = true;
			executeOnUninstall = false;
			executeOnRollback = false;
			executeOnLogin = false;
			schemaVersion = DEFAULT_SCHEMA_VERSION_VALUE;
			replaceOperationCache = new SQLScriptReplaceTextOperationCache(this);
			// Unlike setUuid and setSourcePath, this assigns without validation or uuid-cache
			// registration.
			configureObject(uuid, sourcePath, DEFAULT_ERROR_HANDLING_VALUE, true, false, false, false, DEFAULT_SCHEMA_VERSION_VALUE);
		}
		
		/// <summary>
		/// Assigns every field in one step. parse calls it only after all its checks pass, so a
		/// failing parse leaves these fields untouched.
		/// </summary>
		private void  configureObject(System.String uuid, System.String sourcePath, SQLScriptErrorHandlingType errorHandling, bool executeOnInstall, bool executeOnUninstall, bool executeOnRollback, bool executeOnLogin, System.String schemaVersion)
		{
			this.uuid = uuid;
			this.sourcePath = sourcePath;
			this.errorHandling = errorHandling;
			this.executeOnInstall = executeOnInstall;
			this.executeOnUninstall = executeOnUninstall;
			this.executeOnRollback = executeOnRollback;
			this.executeOnLogin = executeOnLogin;
			this.schemaVersion = schemaVersion;
		}
		
		/// <summary>
		/// Reads the attributes, then the sourcePath and scriptOperations children that write
		/// emits. An absent optional attribute takes the default write leaves out. The uuid and a
		/// non-blank source path are required; the uuid is registered in the uuid cache as setUuid
		/// does.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void  parse(IDimXmlNode node)
		{
			System.String uuid = null;
			System.String sourcePath = null;
			SQLScriptErrorHandlingType errorHandling = DEFAULT_ERROR_HANDLING_VALUE;
			bool executeOnInstall = DEFAULT_EXECUTE_ON_INSTALL_VALUE;
			bool executeOnUninstall = DEFAULT_EXECUTE_ON_UNINSTALL_VALUE;
			bool executeOnRollback = DEFAULT_EXECUTE_ON_ROLLBACK_VALUE;
			bool executeOnLogin = DEFAULT_EXECUTE_ON_LOGIN_VALUE;
			System.String schemaVersion = DEFAULT_SCHEMA_VERSION_VALUE;
			// Unknown attribute names are ignored, and an attribute whose local name is null is
			// skipped.
			java.util.Enumeration enumAttributes = node.attributes();
			while (enumAttributes.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute) enumAttributes.nextElement();
				System.String attributeName = attribute.getLocalName();
				if (attributeName == null)
					continue;
				if (attributeName.Equals("uuid"))
				{
					uuid = attribute.getValue();
				}
				else if (attributeName.Equals("errorHandling"))
				{
					System.String value = attribute.getValue();
					// Compares the value case-sensitively against each mode's XML string. A value
					// that matches none of them, including a null value, reaches the final branch
					// and fails the parse with the attribute name and value.
					if (SQLScriptErrorHandlingType.NEXT_SCRIPT.getXmlString().Equals(value))
						errorHandling = SQLScriptErrorHandlingType.NEXT_SCRIPT;
					else if (SQLScriptErrorHandlingType.NEXT_LINE.getXmlString().Equals(value))
						errorHandling = SQLScriptErrorHandlingType.NEXT_LINE;
					else if (SQLScriptErrorHandlingType.ABORT.getXmlString().Equals(value))
						errorHandling = SQLScriptErrorHandlingType.ABORT;
					else
						throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new System.String[] { attributeName, value }));
				}
				else if (attributeName.Equals("executeOnInstall"))
				{
					executeOnInstall = DimUtils.convertStringToBoolean(attribute.getValue());
				}
				else if (attributeName.Equals("executeOnUninstall"))
				{
					executeOnUninstall = DimUtils.convertStringToBoolean(attribute.getValue());
				}
				else if (attributeName.Equals("executeOnRollback"))
				{
					executeOnRollback = DimUtils.convertStringToBoolean(attribute.getValue());
				}
				else if (attributeName.Equals("executeOnLogin"))
				{
					executeOnLogin = DimUtils.convertStringToBoolean(attribute.getValue());
				}
				else if (attributeName.Equals("schemaVersion"))
				{
					schemaVersion = attribute.getValue();
				}
			}
			// A whitespace-only uuid counts as missing, because it is trimmed before the length
			// test.
			if (uuid == null || uuid.Trim().Length == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "uuid" }));
			}
			// A blank schemaVersion is rejected as setSchemaVersion rejects it; an absent one means
			// no version.
			if (schemaVersion != null && schemaVersion.Trim().Length == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new System.String[] { node.getLocalName(), "schemaVersion" }));
			}
			try
			{
				// Registration happens before the children are read, so a uuid already in the
				// cache fails the parse before any replaceText operation is built. A duplicate and
				// an illegal argument both become a DimParseException.
				getUuidCache().addUuid(uuid, "uuid");
			}
			catch (DuplicateKeyException dke)
			{
				throw new com.minonex.dim.factory.DimParseException(dke);
			}
			catch (java.lang.IllegalArgumentException iae)
			{
				throw new com.minonex.dim.factory.DimParseException(iae);
			}
			// Child elements other than sourcePath and scriptOperations are ignored. If sourcePath
			// appears twice, the text of the last one wins, and several scriptOperations elements
			// all add to the same cache.
			java.util.Enumeration enumNode = node.children();
			while (enumNode.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) enumNode.nextElement();
				System.String elementName = child.getLocalName();
				if (elementName == null)
					continue;
				if (elementName.Equals("sourcePath"))
				{
					sourcePath = child.getInnerText();
				}
				else if (elementName.Equals("scriptOperations"))
				{
					parseScriptOperations(child);
				}
			}
			// Checked after the loop, so a missing or whitespace-only sourcePath is reported only
			// after every operation has been parsed and stored.
			if (sourcePath == null || sourcePath.Trim().Length == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new System.String[] { node.getLocalName(), "sourcePath" }));
			}
			configureObject(uuid, sourcePath, errorHandling, executeOnInstall, executeOnUninstall, executeOnRollback, executeOnLogin, schemaVersion);
		}
		
		/// <summary>
		/// Builds each replaceText child with the two-argument constructor, lets it parse its own
		/// node, then stores it; other child elements are skipped. Storing has to follow parsing,
		/// because the cache key is the id that parse reads.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void  parseScriptOperations(IDimXmlNode node)
		{
			java.util.Enumeration enumNode = node.children();
			while (enumNode.hasMoreElements())
			{
				IDimXmlNode tempNode = (IDimXmlNode) enumNode.nextElement();
				System.String elementName = tempNode.getLocalName();
				if ((elementName != null) && (elementName.Equals("replaceText")))
				{
					DimSQLScriptReplaceTextOperationImpl replaceTextOperation = new DimSQLScriptReplaceTextOperationImpl(getDimImpl(), this);
					replaceTextOperation.parse(tempNode);
					try
					{
						replaceOperationCache.store(replaceTextOperation);
					}
					catch (DuplicateKeyException dke)
					{
						throw new com.minonex.dim.factory.DimParseException(dke);
					}
				}
			}
		}
		
		/// <summary>
		/// Runs the base deletion first and releases the uuid only afterwards, so if base.delete
		/// throws, the uuid stays registered.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void  delete()
		{
			base.delete();
			getUuidCache().removeUuid(uuid);
		}
		
		public virtual System.String getUuid()
		{
			return uuid;
		}
		
		/// <summary>
		/// A null or whitespace-only uuid is refused. Setting the current value again changes
		/// nothing, so a uuid never collides with itself.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void  setUuid(System.String uuid)
		{
            try
            {
                if (uuid == null || uuid.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "uuid" }));
                }
                if (!uuid.Equals(this.uuid))
                {
                    // The new uuid is added before the old one is removed. A duplicate therefore
                    // makes addUuid throw while the old registration and the field are still
                    // unchanged.
                    getUuidCache().addUuid(uuid, "uuid");
                    getUuidCache().removeUuid(this.uuid);
                    changeUniqueIdentifier(uuid, this.uuid, "uuid");
                    this.uuid = uuid;
                }
            } 
            catch (System.Exception e)
            {
                // Every exception, including the IllegalArgumentException above, is wrapped and
                // handed to handleAsDuplicateKeyException.
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		public virtual System.String getSourcePath()
		{
			return sourcePath;
		}
		
		public virtual void  setSourcePath(System.String sourcePath)
		{
            try
            {
                // Null and whitespace-only paths are refused, which is the same rule parse applies
                // to the sourcePath element.
                if (sourcePath == null || sourcePath.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "sourcePath" }));
                }
                this.sourcePath = sourcePath;
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		public virtual SQLScriptErrorHandlingType getErrorHandling()
		{
			return errorHandling;
		}
		
		/// <summary>
		/// Assigned as given, with no validation, unlike the string setters.
		/// </summary>
		public virtual void  setErrorHandling(SQLScriptErrorHandlingType errorHandling)
		{
			this.errorHandling = errorHandling;
		}
		
		public virtual bool isExecuteOnInstall()
		{
			return executeOnInstall;
		}
		
		public virtual void  setExecuteOnInstall(bool executeOnInstall)
		{
			this.executeOnInstall = executeOnInstall;
		}
		
		public virtual bool isExecuteOnLogin()
		{
			return executeOnLogin;
		}
		
		public virtual void  setExecuteOnLogin(bool executeOnLogin)
		{
			this.executeOnLogin = executeOnLogin;
		}
		
		public virtual bool isExecuteOnRollback()
		{
			return executeOnRollback;
		}
		
		public virtual void  setExecuteOnRollback(bool executeOnRollback)
		{
			this.executeOnRollback = executeOnRollback;
		}
		
		public virtual bool isExecuteOnUninstall()
		{
			return executeOnUninstall;
		}
		
		public virtual void  setExecuteOnUninstall(bool executeOnUninstall)
		{
			this.executeOnUninstall = executeOnUninstall;
		}
		
		public virtual System.String getSchemaVersion()
		{
			return schemaVersion;
		}
		
		public virtual void  setSchemaVersion(System.String schemaVersion)
		{
            try
            {
                // Null is accepted and means no version, which is the default. Only a non-null
                // value that trims to empty is refused.
                if (schemaVersion != null && schemaVersion.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new System.String[] { "schemaVersion" }));
                }
                this.schemaVersion = schemaVersion;
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScriptReplaceTextOperation createReplaceTextOperation(System.String findText, System.String replaceText)
		{
            try
            {
                // Generates the id through ReferenceUtil.createReferenceId and delegates to the
                // three-argument overload.
                return createReplaceTextOperation(com.minonex.dim.util.ReferenceUtil.getReferenceUtil().createReferenceId(), findText, replaceText);
            }
            catch (System.Exception e)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
                // Reached only if the handler returns instead of throwing.
                return null;
            }
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual IDimSQLScriptReplaceTextOperation createReplaceTextOperation(System.String id, System.String findText, System.String replaceText)
		{
            try
            {
                // The id must not trim to empty, but findText is checked only for zero length, so
                // whitespace-only find text is accepted. replaceText may be empty but not null.
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "id" }));
                }
                if (findText.Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new System.String[] { "findText" }));
                }
                if (replaceText == null)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new System.String[] { "replaceText" }));
                }
                DimSQLScriptReplaceTextOperationImpl replaceTextOperation = new DimSQLScriptReplaceTextOperationImpl(id, findText, replaceText, getDimImpl(), this);
                // The operation is stored before it is returned. If store throws on a duplicate
                // id, the return is skipped, so a caller never receives an operation that is not
                // in the cache.
                replaceOperationCache.store(replaceTextOperation);
                return replaceTextOperation;
            }
            catch (System.Exception e)
            {
                handleAsDuplicateKeyException(ThrowableWrapper.wrapThrowable(e));
                return null;
            }
		}
		
		public virtual IDimSQLScriptReplaceTextOperation getReplaceTextOperation(System.String id)
		{
            try
            {
                if (id == null || id.Trim().Length == 0)
                {
                    throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "id" }));
                }
                // Looks up by the raw id, since the cache uses the id unchanged as its key.
                return (IDimSQLScriptReplaceTextOperation) replaceOperationCache.retrieve(id);
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                return null;
            }
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		private void  deleteReplaceTextOperationInternal(IDimSQLScriptReplaceTextOperation operation)
		{
			// A null operation is ignored. validateDeletion runs before removal, so if it throws,
			// the operation stays in the cache. The casts mean an operation of any other class
			// implementing the interface throws InvalidCastException.
			if (operation != null)
			{
				((DimSQLScriptReplaceTextOperationImpl) operation).validateDeletion();
				replaceOperationCache.remove(operation);
				((DimSQLScriptReplaceTextOperationImpl) operation).delete();
			}
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteReplaceTextOperation(IDimSQLScriptReplaceTextOperation operation)
		{
            try
            {
                deleteReplaceTextOperationInternal(operation);
            }
            catch (System.Exception e)
            {
                handleAsDimException(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		/// <summary>
		/// Copies the cache into an array sized from size(); an empty cache gives a zero-length
		/// array. The result is a snapshot, so later changes to the cache do not show in it.
		/// </summary>
		private IDimSQLScriptReplaceTextOperation[] getReplaceTextOperationsInternal()
		{
			int elementCount = replaceOperationCache.size();
			IDimSQLScriptReplaceTextOperation[] replaceTextOperations = new IDimSQLScriptReplaceTextOperation[elementCount];
			int i = 0;
			java.util.Enumeration enumOperations = replaceOperationCache.elements();
			while (enumOperations.hasMoreElements())
			{
				replaceTextOperations[i++] = (IDimSQLScriptReplaceTextOperation) enumOperations.nextElement();
			}
			return replaceTextOperations;
		}
		
		public virtual IDimSQLScriptReplaceTextOperation[] getReplaceTextOperations()
		{
            try
            {
                return getReplaceTextOperationsInternal();
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
                return null;
            }
		}
		
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void  deleteAllReplaceTextOperations()
		{
            try
            {
                // Iterates over the snapshot rather than the cache's enumeration, because each
                // deletion removes an entry from the cache. A failure stops the loop, and the
                // operations not yet reached stay in place.
                IDimSQLScriptReplaceTextOperation[] replaceTextOperations = getReplaceTextOperationsInternal();
                for (int i = 0; i < replaceTextOperations.Length; i++)
                {
                    deleteReplaceTextOperationInternal(replaceTextOperations[i]);
                }
            }
            catch (System.Exception e)
            {
                handleAsThrowable(ThrowableWrapper.wrapThrowable(e));
            }
		}
		
		/// <summary>
		/// Writes all attributes before the first child element is started, then sourcePath and a
		/// scriptOperations wrapper, which is written even when there are no operations. Each
		/// operation gets its own replaceText element here, and that operation's write fills in the
		/// attributes and children inside it.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void  write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("uuid", uuid);
			writer.writeAttributeString("errorHandling", errorHandling.getXmlString(), DEFAULT_ERROR_HANDLING_VALUE.getXmlString());
			writer.writeAttributeBoolean("executeOnInstall", executeOnInstall, true);
			writer.writeAttributeBoolean("executeOnUninstall", executeOnUninstall, false);
			writer.writeAttributeBoolean("executeOnRollback", executeOnRollback, false);
			writer.writeAttributeBoolean("executeOnLogin", executeOnLogin, false);
			writer.writeAttributeString("schemaVersion", schemaVersion, DEFAULT_SCHEMA_VERSION_VALUE);
			writer.writeStartElement("sourcePath");
			writer.writeString(sourcePath);
			writer.writeEndElement();
			writer.writeStartElement("scriptOperations");
			java.util.Enumeration enumReplaceAllOperations = replaceOperationCache.elements();
			while (enumReplaceAllOperations.hasMoreElements())
			{
				DimSQLScriptReplaceTextOperationImpl replaceTextOperation = (DimSQLScriptReplaceTextOperationImpl) enumReplaceAllOperations.nextElement();
				writer.writeStartElement("replaceText");
				replaceTextOperation.write(writer);
				writer.writeEndElement();
			}
			writer.writeEndElement();
		}
	}
}
