/*
 * Represents one file entry of the manifest: a uuid, an optional refId, a source path, file
 * attributes, optional registry-free COM info, version and comments, and a COM registration mode.
 * Identity is kept in step with two shared caches, the uuid cache and the file cache, so setUuid
 * and setRefId change the cache first and the field only after it accepts the value. parse gathers
 * values into locals and stores them in one configureObject call, and write emits the attributes
 * and children parse reads. Deletion checks and deletes the file, then its attributes and
 * registry-free COM info, and finally frees the uuid.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.minonex.dim.factory;
using com.minonex.dim.util;
namespace com.minonex.dim.impl
{
	[JavaFlags(32), JavaInterfaces("1;com/minonex/dim/IDimFile;"), ComVisible(false)]
	public class DimFileImpl : AbstractDimObject, IDimFile
	{

		/// <summary>
		/// Never initialised, so it is null: a new file has no refId and write leaves refID out.
		/// </summary>
		private static readonly string DEFAULT_REF_ID_VALUE;

		private const string DEFAULT_SOURCE_PATH_VALUE = "";

		/// <summary>
		/// Also null, so a new file writes no comments element.
		/// </summary>
		private static readonly string DEFAULT_COMMENTS_VALUE;

		/// <summary>
		/// Serves both as the starting mode and as the default passed to writeAttributeString for
		/// COMRegistration.
		/// </summary>
		private static readonly COMRegistrationType DEFAULT_COM_REGISTRATION_VALUE = COMRegistrationType.NONE;

		private string uuid;

		private string refId;

		/// <summary>
		/// Never null once constructed: the constructor, parse and setFileAttributes all supply an
		/// object, and validateDeletion, delete and write use it without a check.
		/// </summary>
		private DimFileAttributesImpl fileAttribs;

		private DimRegistryFreeCOMInfoImpl regFreeCOMInfo;

		private string sourcePath;

		private DimVersionImpl version;

		private string comments;

		private COMRegistrationType comRegType;

		[JavaFlags(4)]
		public DimFileImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", dim, parent)
		{
		}

		[JavaFlags(4)]
		public DimFileImpl(string uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			// The uuid is stored but not registered in the uuid cache; DimFileCache.createFile
			// registers it before calling here. Each file gets its own DimFileAttributesImpl with
			// this file as parent.
			this.configureObject(uuid, DimFileImpl.DEFAULT_REF_ID_VALUE, new DimFileAttributesImpl(dim, this), null, "", null, DimFileImpl.DEFAULT_COMMENTS_VALUE, DimFileImpl.DEFAULT_COM_REGISTRATION_VALUE);
		}

		/// <summary>
		/// Only assigns fields, with no validation or cache update; callers validate and register
		/// values first.
		/// </summary>
		private void configureObject(string uuid, string refId, DimFileAttributesImpl fileAttribs, DimRegistryFreeCOMInfoImpl regFreeCOMInfo, string sourcePath, DimVersionImpl version, string comments, COMRegistrationType comRegType)
		{
			this.uuid = uuid;
			this.refId = refId;
			this.fileAttribs = fileAttribs;
			this.regFreeCOMInfo = regFreeCOMInfo;
			this.sourcePath = sourcePath;
			this.version = version;
			this.comments = comments;
			this.comRegType = comRegType;
		}

		/// <summary>
		/// Reads the uuid, refID and COMRegistration attributes, then the sourcePath,
		/// fileAttributes, regFreeCOM, version and comments children, as write emits them. The uuid
		/// is registered in the uuid cache as setUuid does. The refID is only stored here: the
		/// owning file set queues the file in the file cache once it has stored it, which is what
		/// resolves references to this file on load.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			// Fields stay untouched until configureObject, so a DimParseException from any later
			// check leaves this object's fields as they were.
			string uuid = null;
			string refId = DimFileImpl.DEFAULT_REF_ID_VALUE;
			COMRegistrationType comRegType = DimFileImpl.DEFAULT_COM_REGISTRATION_VALUE;
			java.util.Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();
				string localName = attribute.getLocalName();
				// Attributes and children without a local name are skipped, unknown names are
				// ignored, and a repeated name lets the last one win.
				if (localName == null)
				{
					continue;
				}
				if (localName.Equals("uuid"))
				{
					uuid = attribute.getValue();
				}
				else if (localName.Equals("refID"))
				{
					refId = attribute.getValue();
				}
				else if (localName.Equals("COMRegistration"))
				{
					string value = attribute.getValue();
					// The value must match one of the four COMRegistrationType XML strings
					// exactly; a missing attribute keeps NONE, and any other text is a parse error
					// naming the attribute and value.
					if (COMRegistrationType.NONE.getXmlString().Equals(value))
					{
						comRegType = COMRegistrationType.NONE;
					}
					else if (COMRegistrationType.EXTRACT_AT_BUILD.getXmlString().Equals(value))
					{
						comRegType = COMRegistrationType.EXTRACT_AT_BUILD;
					}
					else if (COMRegistrationType.SELF_REGISTER.getXmlString().Equals(value))
					{
						comRegType = COMRegistrationType.SELF_REGISTER;
					}
					else if (COMRegistrationType.REGISTRY_FREE.getXmlString().Equals(value))
					{
						comRegType = COMRegistrationType.REGISTRY_FREE;
					}
					else
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
						{
							localName,
							value
						}));
					}
				}
			}
			// A uuid of only spaces counts as missing, because the check trims it first.
			if (uuid == null || uuid.Trim().Length == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new string[]
				{
					node.getLocalName(),
					"uuid"
				}));
			}
			// write leaves out a blank refID, so one that is present but blank is rejected.
			if (refId != null && refId.Trim().Length == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new string[]
				{
					node.getLocalName(),
					"refID"
				}));
			}
			// Registered as setUuid and DimFileCache.createFile do; a malformed or repeated uuid
			// fails the parse.
			try
			{
				this.getUuidCache().addUuid(uuid, "uuid");
			}
			catch (DuplicateKeyException dke)
			{
				throw new DimParseException(dke);
			}
			catch (java.lang.IllegalArgumentException iae)
			{
				throw new DimParseException(iae);
			}
			string sourcePath = null;
			// Without a fileAttributes child the file keeps default attributes, as a new file has.
			DimFileAttributesImpl fileAttribs = this.fileAttribs;
			DimRegistryFreeCOMInfoImpl regFreeCOMInfo = null;
			DimVersionImpl version = null;
			string comments = DimFileImpl.DEFAULT_COMMENTS_VALUE;
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)children.nextElement();
				string childName = child.getLocalName();
				if (childName == null)
				{
					continue;
				}
				if (childName.Equals("sourcePath"))
				{
					sourcePath = child.getInnerText();
				}
				else if (childName.Equals("fileAttributes"))
				{
					// A fresh attributes object replaces the constructor's one, with this file as
					// parent.
					fileAttribs = new DimFileAttributesImpl(this.getDimImpl(), this);
					fileAttribs.parse(child);
				}
				else if (childName.Equals("regFreeCOM"))
				{
					regFreeCOMInfo = new DimRegistryFreeCOMInfoImpl(this.getDimImpl(), this);
					regFreeCOMInfo.parse(child);
				}
				else if (childName.Equals("version"))
				{
					version = new DimVersionImpl(this.getDimImpl(), this);
					version.parse(child);
				}
				else if (childName.Equals("comments"))
				{
					comments = child.getInnerText();
				}
			}
			// setSourcePath and createFile both reject a blank source path.
			if (sourcePath == null || sourcePath.Trim().Length == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[]
				{
					node.getLocalName(),
					"sourcePath"
				}));
			}
			this.configureObject(uuid, refId, fileAttribs, regFreeCOMInfo, sourcePath, version, comments, comRegType);
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;"), JavaFlags(4)]
		public override void validateDeletion()
		{
			// The file itself is checked first, then its owned objects; the first failure
			// propagates and skips the later checks.
			base.validateDeletion();
			this.fileAttribs.validateDeletion();
			if (this.regFreeCOMInfo != null)
			{
				this.regFreeCOMInfo.validateDeletion();
			}
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;"), JavaFlags(4)]
		public override void delete()
		{
			// Runs in the same order as validateDeletion and removes the uuid last, so it is freed
			// only after every owned object is deleted.
			base.delete();
			this.fileAttribs.delete();
			if (this.regFreeCOMInfo != null)
			{
				this.regFreeCOMInfo.delete();
			}
			this.getUuidCache().removeUuid(this.uuid);
		}

		public virtual string getUuid()
		{
			return this.uuid;
		}

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setUuid(string uuid)
		{
			try
			{
				if (uuid == null || uuid.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"uuid"
					}));
				}
				// Setting the same uuid is a no-op, which keeps addUuid from rejecting the file's
				// own value. For a new value, adding before removing means a uuid already in use
				// fails at addUuid with the old one still registered and the field unchanged.
				if (!uuid.Equals(this.uuid))
				{
					this.getUuidCache().addUuid(uuid, "uuid");
					this.getUuidCache().removeUuid(this.uuid);
					this.changeUniqueIdentifier(uuid, this.uuid, "uuid");
					this.uuid = uuid;
				}
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				// Every failure, including the blank-uuid IllegalArgumentException, is wrapped and
				// passed to handleAsDuplicateKeyException.
				this.handleAsDuplicateKeyException(throwable);
			}
		}

		public virtual string getRefId()
		{
			return this.refId;
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void setRefId(string refId)
		{
			try
			{
				// The file cache moves the key from the old refId to the new one first; if it
				// throws, the assignment below is skipped and the file keeps its old refId.
				this.getFileCache().changeRefId(refId, this.refId, this);
				this.refId = refId;
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsDimException(throwable);
			}
		}

		public virtual string getSourcePath()
		{
			return this.sourcePath;
		}

		public virtual void setSourcePath(string sourcePath)
		{
			try
			{
				// Null or whitespace-only paths are rejected, the same rule parse applies to the
				// sourcePath child.
				if (sourcePath == null || sourcePath.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{
						"sourcePath"
					}));
				}
				this.sourcePath = sourcePath;
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		public virtual void setVersion(string major, string minor)
		{
			try
			{
				// Each string overload builds a DimVersionImpl from two, three or four parts and
				// passes it to setVersion(DimVersionImpl); a constructor failure reaches this
				// catch, while a null is caught by the inner method.
				this.setVersion(new DimVersionImpl(major, minor, this.getDimImpl(), this));
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		public virtual void setVersion(string major, string minor, string build)
		{
			try
			{
				this.setVersion(new DimVersionImpl(major, minor, build, this.getDimImpl(), this));
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		public virtual void setVersion(string major, string minor, string build, string revision)
		{
			try
			{
				this.setVersion(new DimVersionImpl(major, minor, build, revision, this.getDimImpl(), this));
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		[JavaFlags(4)]
		public virtual void setVersion(DimVersionImpl version)
		{
			try
			{
				if (version == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"version"
					}));
				}
				this.version = version;
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		public virtual IDimVersion getVersion()
		{
			return this.version;
		}

		public virtual void removeVersion()
		{
			this.version = null;
		}

		public virtual void addRegistryFreeCOMInfo()
		{
			// Does nothing when info already exists, so repeated calls keep the first object and
			// its uuid.
			if (this.regFreeCOMInfo == null)
			{
				try
				{
					// A fresh UID is registered under the manifestFileUuid key type before the
					// object is built, so a clash fails before anything is stored.
					string regFreeUuid = UIDUtil.getUIDUtil().createUIDAsString();
					this.getUuidCache().addUuid(regFreeUuid, "manifestFileUuid");
					this.regFreeCOMInfo = new DimRegistryFreeCOMInfoImpl(regFreeUuid, this.getDimImpl(), this);
				}
				catch (Exception exc)
				{
					java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
					this.handleAsThrowable(throwable);
					// The field is assigned only as the last step of the try, so after a failure
					// it is null and the file is left without info.
					this.regFreeCOMInfo = null;
				}
			}
		}

		public virtual IDimRegistryFreeCOMInfo getRegistryFreeCOMInfo()
		{
			return this.regFreeCOMInfo;
		}

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual void removeRegistryFreeCOMInfo()
		{
			try
			{
				if (this.regFreeCOMInfo != null)
				{
					DimRegistryFreeCOMInfoImpl implObj = this.regFreeCOMInfo;
					// Validation runs before anything changes, so a refusal leaves the info
					// attached; the field is cleared before delete, so even a failing delete
					// leaves the file detached from it.
					implObj.validateDeletion();
					this.regFreeCOMInfo = null;
					implObj.delete();
				}
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsDimException(throwable);
			}
		}

		public virtual string getComments()
		{
			return this.comments;
		}

		public virtual void setComments(string comments)
		{
			this.comments = comments;
		}

		public virtual COMRegistrationType getCOMRegistrationType()
		{
			return this.comRegType;
		}

		/// <summary>
		/// Setting REGISTRY_FREE does not create registry-free COM info; addRegistryFreeCOMInfo
		/// does that separately.
		/// </summary>
		public virtual void setCOMRegistrationType(COMRegistrationType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"type"
					}));
				}
				this.comRegType = type;
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		[JavaFlags(4)]
		public virtual void setFileAttributes(DimFileAttributesImpl fileAttribs)
		{
			// Throws directly rather than through a handle method, keeping fileAttribs non-null.
			if (fileAttribs == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"fileAttribs"
				}));
			}
			this.fileAttribs = fileAttribs;
		}

		public virtual IDimFileAttributes getFileAttributes()
		{
			return this.fileAttribs;
		}

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("uuid", this.uuid);
			// A whitespace-only refId is treated like null and left out.
			if (this.refId != null && this.refId.Trim().Length > 0)
			{
				writer.writeAttributeString("refID", this.refId, DimFileImpl.DEFAULT_REF_ID_VALUE);
			}
			writer.writeAttributeString("COMRegistration", this.comRegType.getXmlString(), DimFileImpl.DEFAULT_COM_REGISTRATION_VALUE.getXmlString());
			// sourcePath and fileAttributes are always written; regFreeCOM, version and comments
			// follow only when their fields are non-null, so a null field reads back as null.
			writer.writeStartElement("sourcePath");
			writer.writeString(this.sourcePath);
			writer.writeEndElement();
			writer.writeStartElement("fileAttributes");
			DimFileAttributesImpl implObj = this.fileAttribs;
			implObj.write(writer);
			writer.writeEndElement();
			if (this.regFreeCOMInfo != null)
			{
				writer.writeStartElement("regFreeCOM");
				DimRegistryFreeCOMInfoImpl regFreeImplObj = this.regFreeCOMInfo;
				regFreeImplObj.write(writer);
				writer.writeEndElement();
			}
			if (this.version != null)
			{
				writer.writeStartElement("version");
				DimVersionImpl versionImplObj = this.version;
				versionImplObj.write(writer);
				writer.writeEndElement();
			}
			if (this.comments != null)
			{
				writer.writeStartElement("comments");
				writer.writeString(this.comments);
				writer.writeEndElement();
			}
		}
	}
}
