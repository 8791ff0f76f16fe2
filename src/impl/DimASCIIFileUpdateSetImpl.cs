/*
 * Models one set of text-file edits described by an ASCIIFileUpdateSet XML element: the target
 * file, its comment character and encoding, backup and reinstall/uninstall flags, and an install
 * and an uninstall sequence of update actions. Parsing arrives through the parseAttribute and
 * parseChildNode overrides, and validateParse then checks the combined result. Writing goes
 * through writeAttributes and then writeInternal, using the same element and attribute names. The
 * target file is named in one of two ways: a literal filePath, or a reference held in the file
 * cache returned by getFileCache. The setters keep these two mutually exclusive, and both sequence
 * objects are created in the constructors.
 */
namespace com.minonex.dim.impl
{
	
	using ASCIIFileEncodingType = com.minonex.dim.ASCIIFileEncodingType;
	using IDimASCIIFileUpdateSet = com.minonex.dim.IDimASCIIFileUpdateSet;
	using IDimASCIIFileUpdateSequence = com.minonex.dim.IDimASCIIFileUpdateSequence;
	using IDimFile = com.minonex.dim.IDimFile;
	using DimParseException = com.minonex.dim.factory.DimParseException;
	using DimWriteException = com.minonex.dim.factory.DimWriteException;
	using IDimXmlAttribute = com.minonex.dim.factory.IDimXmlAttribute;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;
	using ReferenceUtil = com.minonex.dim.util.ReferenceUtil;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfacesAttribute;
	using JavaThrownExceptions = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using Throwable = java.lang.Throwable;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ThrowableWrapper = com.ms.vjsharp.lang.ThrowableWrapper;
	using Enumeration = java.util.Enumeration;

	
	[JavaFlags(0x20), JavaInterfaces("1;com/minonex/dim/IDimASCIIFileUpdateSet;"), System.Runtime.InteropServices.ComVisible(false)]
	public class DimASCIIFileUpdateSetImpl : AbstractDimConfigurationSet, IDimASCIIFileUpdateSet
	{
		public const string ELEMENT_NAME = "ASCIIFileUpdateSet";
		/// <summary>
		/// Defaults used by the constructors and writeAttributes; only the encoding default is
		/// referenced by name, the others appear as literals.
		/// </summary>
		private const string DEFAULT_COMMENT_CHAR = "#";
		private const bool DEFAULT_BACKUP_FILE_VALUE = true;
		private const bool DEFAULT_PERFORM_ON_REINSTALL_VALUE = false;
		private const bool DEFAULT_REMOVE_FILE_ON_UNINSTALL_VALUE = false;
		private static readonly ASCIIFileEncodingType DEFAULT_FILE_ENCODING_VALUE = ASCIIFileEncodingType.USE_SYSTEM;
		/// <summary>
		/// Literal path of the target file; null while the target is a cached associated file, and
		/// writeInternal prefers it over the cached file when both exist.
		/// </summary>
		private string filePath;
		private string commentChar;
		private bool backupFile;
		private bool performOnReinstall;
		private bool removeFileOnUninstall;
		private ASCIIFileEncodingType fileEncoding;
		private DimASCIIFileUpdateSequenceImpl installSequence;
		private DimASCIIFileUpdateSequenceImpl uninstallSequence;
		/// <summary>
		/// Set only when an associatedFile child is parsed, so validateParse can reject XML that
		/// also has filePath; setAssociatedFile and removal leave it unchanged.
		/// </summary>
		private bool parsedAssociatedFile;

		/// <summary>
		/// Passes an empty uuid to the base and ends with commentChar null, so validateParse fails
		/// until a commentChar child is parsed or setCommentChar is called.
		/// </summary>
		[JavaFlags(4)]
		public DimASCIIFileUpdateSetImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base("", dim, parent)
		{
			this.filePath = null;
			this.commentChar = "#";
			this.backupFile = true;
			this.performOnReinstall = false;
			this.removeFileOnUninstall = false;
			this.fileEncoding = DEFAULT_FILE_ENCODING_VALUE;
			this.parsedAssociatedFile = false;
			this.commentChar = null;
			// Both sequences exist from construction and the fields are assigned nowhere else, so
			// the sequence getters never return null.
			this.installSequence = new DimASCIIFileUpdateSequenceImpl(dim, this);
			this.uninstallSequence = new DimASCIIFileUpdateSequenceImpl(dim, this);
		}

		/// <summary>
		/// Keeps "#" as the comment character, so a set built this way passes the commentChar check
		/// even if the XML omits that child.
		/// </summary>
		[JavaFlags(4)]
		public DimASCIIFileUpdateSetImpl(string uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(uuid, dim, parent)
		{
			this.filePath = null;
			this.commentChar = "#";
			this.backupFile = true;
			this.performOnReinstall = false;
			this.removeFileOnUninstall = false;
			this.fileEncoding = DEFAULT_FILE_ENCODING_VALUE;
			this.parsedAssociatedFile = false;
			this.installSequence = new DimASCIIFileUpdateSequenceImpl(dim, this);
			this.uninstallSequence = new DimASCIIFileUpdateSequenceImpl(dim, this);
		}

		[JavaFlags(4)]
		public override string getElementName()
		{
			return "ASCIIFileUpdateSet";
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(IDimXmlAttribute attrib)
		{
			// The base class sees every attribute first; names not matched below are left to it.
			base.parseAttribute(attrib);
			string localName = attrib.getLocalName();
			if ("backupFile".Equals(localName))
			{
				this.backupFile = DimUtils.convertStringToBoolean(attrib.getValue());
			}
			else
			{
				if ("performOnReinstall".Equals(localName))
				{
					this.performOnReinstall = DimUtils.convertStringToBoolean(attrib.getValue());
					return;
				}
				if ("removeFileOnUninstall".Equals(localName))
				{
					this.removeFileOnUninstall = DimUtils.convertStringToBoolean(attrib.getValue());
					return;
				}
				// Any attribute other than the four handled here ends processing without error.
				if (!"fileEncoding".Equals(localName))
				{
					return;
				}
				// The value is compared case-sensitively with each encoding's XML string in turn;
				// for example, text equal to UTF_16LE.getXmlString() selects UTF_16LE.
				string value = attrib.getValue();
				if (ASCIIFileEncodingType.USE_SYSTEM.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.USE_SYSTEM;
				}
				else if (ASCIIFileEncodingType.UTF_8.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.UTF_8;
				}
				else if (ASCIIFileEncodingType.UTF_ASCII.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.UTF_ASCII;
				}
				else if (ASCIIFileEncodingType.UTF_16.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.UTF_16;
				}
				else if (ASCIIFileEncodingType.UTF_16BE.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.UTF_16BE;
				}
				else if (ASCIIFileEncodingType.UTF_16LE.getXmlString().Equals(value))
				{
					this.fileEncoding = ASCIIFileEncodingType.UTF_16LE;
				}
				else
				{
					// Text matching none of the seven encodings, including a null value, raises a
					// parse error naming the attribute and its value.
					if (!ASCIIFileEncodingType.ISO_8859_1.getXmlString().Equals(value))
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
							{
								localName,
								value
							}));
					}
					this.fileEncoding = ASCIIFileEncodingType.ISO_8859_1;
				}
			}
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(IDimXmlNode child)
		{
			// Base handling runs first; children without a local name or with a name not listed
			// below are ignored here.
			base.parseChildNode(child);
			string localName = child.getLocalName();
			if (localName != null)
			{
				// The inner text is a file reference id, not a path; it is queued in the file
				// cache with this set as owner, and the flag records that the XML named a cached
				// file.
				if ("associatedFile".Equals(localName))
				{
					string innerText = child.getInnerText();
					// Trim makes whitespace-only text count as empty, so "  " fails here instead
					// of queuing a blank reference.
					if (innerText == null || innerText.Trim().Length == 0)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", new string[]
							{
								this.getElementName(),
								"associatedFile"
							}));
					}
					this.getFileCache().queueFileReference(innerText, this);
					this.parsedAssociatedFile = true;
				}
				else
				{
					if ("filePath".Equals(localName))
					{
						// Stored as-is with no emptiness check, and a repeated element overwrites
						// it; a clash with associatedFile is caught only in validateParse.
						this.filePath = child.getInnerText();
						return;
					}
					if (localName.Equals("commentChar"))
					{
						this.commentChar = child.getInnerText();
						return;
					}
					// updateSequence is only a wrapper; its installSet and uninstallSet children
					// are handled by parseUpdateSequences.
					if (localName.Equals("updateSequence"))
					{
						this.parseUpdateSequences(child);
						return;
					}
				}
			}
		}

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private void parseUpdateSequences(IDimXmlNode node)
		{
			// Walks the direct children of updateSequence; other names are skipped, and a repeated
			// installSet or uninstallSet is parsed again into the same sequence object.
			Enumeration enumeration = node.children();
			while (enumeration.hasMoreElements())
			{
				IDimXmlNode dimXmlNode = (IDimXmlNode)enumeration.nextElement();
				string localName = dimXmlNode.getLocalName();
				if (localName != null)
				{
					if (localName.Equals("installSet"))
					{
						this.installSequence.parse(dimXmlNode);
					}
					else if (localName.Equals("uninstallSet"))
					{
						this.uninstallSequence.parse(dimXmlNode);
					}
				}
			}
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(IDimXmlNode baseNode)
		{
			base.validateParse(baseNode);
			string localName = baseNode.getLocalName();
			// Checks the parse flag, not the cache, so only XML containing both associatedFile and
			// filePath fails; the error names this set's uuid.
			if (this.parsedAssociatedFile && this.filePath != null)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimASCIIFileUpdateSetImpl.multipleFileRefs", new string[]
					{
						this.getUuid()
					}));
			}
			// A null comment character, as left by the uuid-less constructor with no commentChar
			// child, fails with the element's local name; an empty string passes.
			if (this.commentChar == null)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[]
					{
						localName,
						"commentChar"
					}));
			}
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void delete()
		{
			// The base deletion runs first; a set that uses filePath has no cached reference, so
			// the removal step then does nothing.
			base.delete();
			this.removeAssociatedFileInternal();
		}

		public virtual void setAssociatedFile(IDimFile file)
		{
			// Every exception, including the IllegalArgumentException raised here, is caught,
			// wrapped as a Throwable and passed to handleAsThrowable; the other guarded methods
			// follow the same pattern.
			try
			{
				if (file == null)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
						{
							"file"
						}));
				}
				string refId = file.getRefId();
				// A file without a usable ref id gets a newly created one, written onto the
				// caller's file object, because writeInternal serialises the association as that
				// id.
				if (refId == null || refId.Trim().Length == 0)
				{
					file.setRefId(ReferenceUtil.getReferenceUtil().createReferenceId());
				}
				DimFileCache fileCache = this.getFileCache();
				// The previous reference is dropped before the new one is added, so setting a file
				// replaces rather than adds; getAssociatedFileInternal looks only at the first
				// referenced file.
				IDimFile associatedFileInternal = this.getAssociatedFileInternal();
				if (associatedFileInternal != null)
				{
					fileCache.removeReference(associatedFileInternal, this);
				}
				fileCache.addReference(file, this);
				// Clearing filePath makes the cached file the target; otherwise writeInternal
				// would emit filePath and ignore the file.
				this.filePath = null;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual IDimFile getAssociatedFile()
		{
			try
			{
				return this.getAssociatedFileInternal();
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
			// Reached only if handleAsThrowable returns instead of throwing.
			return null;
		}

		private IDimFile getAssociatedFileInternal()
		{
			IDimFile result = null;
			// Takes the first of the files the cache lists for this set; the result is null when
			// the cache returns null or an empty array.
			IDimFile[] referencedFiles = this.getFileCache().getReferencedFiles(this);
			if (referencedFiles != null && referencedFiles.Length > 0)
			{
				result = referencedFiles[0];
			}
			return result;
		}

		public virtual void removeAssociatedFile()
		{
			try
			{
				this.removeAssociatedFileInternal();
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		private void removeAssociatedFileInternal()
		{
			IDimFile associatedFileInternal = this.getAssociatedFileInternal();
			if (associatedFileInternal != null)
			{
				this.getFileCache().removeReference(associatedFileInternal, this);
			}
		}

		public virtual string getFilePath()
		{
			return this.filePath;
		}

		public virtual void setFilePath(string filePath)
		{
			try
			{
				if (filePath == null)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
						{
							"filePath"
						}));
				}
				// Any associated-file reference is dropped first, so the set targets only this
				// path; an empty string is accepted.
				this.removeAssociatedFileInternal();
				this.filePath = filePath;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual string getCommentChar()
		{
			return this.commentChar;
		}

		public virtual void setCommentChar(string commentChar)
		{
			try
			{
				if (commentChar == null)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
						{
							"commentChar"
						}));
				}
				// Any non-null string is stored, including empty or multi-character values.
				this.commentChar = commentChar;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual bool isBackupFile()
		{
			return this.backupFile;
		}

		public virtual void setBackupFile(bool backupFile)
		{
			this.backupFile = backupFile;
		}

		public virtual ASCIIFileEncodingType getFileEncoding()
		{
			return this.fileEncoding;
		}

		public virtual void setFileEncoding(ASCIIFileEncodingType fileEncoding)
		{
			try
			{
				if (fileEncoding == null)
				{
					throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
						{
							"fileEncoding"
						}));
				}
				this.fileEncoding = fileEncoding;
			}
			catch (System.Exception ex)
			{
				Throwable tw = ThrowableWrapper.wrapThrowable(ex);
				this.handleAsThrowable(tw);
			}
		}

		public virtual bool isPerformOnReinstall()
		{
			return this.performOnReinstall;
		}

		public virtual void setPerformOnReinstall(bool performOnReinstall)
		{
			this.performOnReinstall = performOnReinstall;
		}

		public virtual bool isRemoveFileOnUninstall()
		{
			return this.removeFileOnUninstall;
		}

		public virtual void setRemoveFileOnUninstall(bool removeFileOnUninstall)
		{
			this.removeFileOnUninstall = removeFileOnUninstall;
		}

		/// <summary>
		/// Returns the field itself, so changes a caller makes act on this set's install actions.
		/// </summary>
		public virtual IDimASCIIFileUpdateSequence getInstallSequence()
		{
			return this.installSequence;
		}

		public virtual IDimASCIIFileUpdateSequence getUninstallSequence()
		{
			return this.uninstallSequence;
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(IDimXmlTextWriter writer)
		{
			base.writeAttributes(writer);
			// Each attribute is passed together with its default value (true, false, false and the
			// system encoding) as the third argument.
			writer.writeAttributeBoolean("backupFile", this.backupFile, true);
			writer.writeAttributeBoolean("performOnReinstall", this.performOnReinstall, false);
			writer.writeAttributeBoolean("removeFileOnUninstall", this.removeFileOnUninstall, false);
			writer.writeAttributeString("fileEncoding", this.fileEncoding.getXmlString(), DEFAULT_FILE_ENCODING_VALUE.getXmlString());
		}

		[JavaFlags(4), JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(IDimXmlTextWriter writer)
		{
			base.writeInternal(writer);
			// filePath wins when both targets exist; otherwise the associated file is written as
			// its ref id, and nothing is written when neither is set.
			if (this.filePath != null)
			{
				writer.writeStartElement("filePath");
				writer.writeString(this.filePath);
				writer.writeEndElement();
			}
			else
			{
				IDimFile associatedFileInternal = this.getAssociatedFileInternal();
				if (associatedFileInternal != null)
				{
					writer.writeStartElement("associatedFile");
					writer.writeString(associatedFileInternal.getRefId());
					writer.writeEndElement();
				}
			}
			// commentChar and the updateSequence wrapper are emitted on every write, the wrapper
			// even when both sequences are skipped.
			writer.writeStartElement("commentChar");
			writer.writeString(this.commentChar);
			writer.writeEndElement();
			writer.writeStartElement("updateSequence");
			// Each sequence is written only when its own shouldWrite agrees, inside installSet or
			// uninstallSet, with install before uninstall.
			if (this.installSequence != null && this.installSequence.shouldWrite())
			{
				writer.writeStartElement("installSet");
				this.installSequence.write(writer);
				writer.writeEndElement();
			}
			if (this.uninstallSequence != null && this.uninstallSequence.shouldWrite())
			{
				writer.writeStartElement("uninstallSet");
				this.uninstallSequence.write(writer);
				writer.writeEndElement();
			}
			writer.writeEndElement();
		}
	}
}
