/*
 * Holds the per-file attribute settings of a manifest file entry: whether existing attributes are
 * kept, the transfer file type, and optional Unix and Windows permission objects. parse fills the
 * fields from an XML node's attribute and children, and write emits the same shape, so a written
 * node parses back to the same values. Constructor defaults survive a parse whenever the matching
 * attribute or child is absent. Permission objects are created with this object as parent, and
 * write casts them to the package's own implementation classes.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.minonex.dim.factory;
namespace com.minonex.dim.impl
{
	[JavaFlags(32), ComVisible(false), JavaInterfaces("1;com/minonex/dim/IDimFileAttributes;")]
	public class DimFileAttributesImpl : AbstractDimObject, IDimFileAttributes
	{
		private const bool DEFAULT_USE_ATTRIBUTES_VALUE = true;

		private static readonly FileType DEFAULT_FILE_TYPE_VALUE = FileType.AUTOMATIC;

		/// <summary>
		/// Starts true; write always emits it, so a read-back never relies on the missing-attribute
		/// default.
		/// </summary>
		private bool useExistingAttributes;

		private FileType fileType;

		/// <summary>
		/// Null means no unixPermissions element is written; set by either setUnixPermissions
		/// overload and cleared by removeUnixPermissions, and windowsPermissions below works the
		/// same way.
		/// </summary>
		private IDimUnixPermissions unixPermissions;

		private IDimWindowsPermissions windowsPermissions;

		[JavaFlags(4)]
		public DimFileAttributesImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			this.useExistingAttributes = true;
			this.fileType = DimFileAttributesImpl.DEFAULT_FILE_TYPE_VALUE;
			this.unixPermissions = null;
			this.windowsPermissions = null;
		}

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;"), JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			// Only the useExistingAttributes attribute is read and any other attribute is skipped;
			// when it is missing the constructor's true stays.
			java.util.Enumeration enumeration = node.attributes();
			IDimXmlAttribute attr;
			while (enumeration.hasMoreElements())
			{
				attr = (IDimXmlAttribute)enumeration.nextElement();
				if (attr.getLocalName().Equals("useExistingAttributes"))
				{
					this.useExistingAttributes = DimUtils.convertStringToBoolean(attr.getValue());
				}
			}
			java.util.Enumeration enumeration2 = node.children();
			while (enumeration2.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)enumeration2.nextElement();
				string childNodeName = child.getLocalName();
				if (childNodeName != null)
				{
					// Unknown child names are ignored, and a repeated child overwrites the earlier
					// one, so the last fileType or permissions element wins.
					if (childNodeName.Equals("fileType"))
					{
						string fileTypeString = child.getInnerText();
						// The inner text is compared case-sensitively and untrimmed with each XML
						// string; text matching none of AUTOMATIC, ASCII or BINARY raises a
						// DimParseException naming the child and the text.
						if (FileType.AUTOMATIC.getXmlString().Equals(fileTypeString))
						{
							this.fileType = FileType.AUTOMATIC;
						}
						else
						{
							if (FileType.ASCII.getXmlString().Equals(fileTypeString))
							{
								this.fileType = FileType.ASCII;
							}
							else
							{
								if (FileType.BINARY.getXmlString().Equals(fileTypeString))
								{
									this.fileType = FileType.BINARY;
								}
								else
								{
									throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new string[]
									{
										childNodeName, 
										fileTypeString
									}));
								}
							}
						}
					}
					else
					{
						if (childNodeName.Equals("unixPermissions"))
						{
							// The child object is built and parsed before it is stored, so a parse
							// failure leaves any earlier permissions in place.
							DimUnixPermissionsImpl dimUnixPermissions = new DimUnixPermissionsImpl(this.getDimImpl(), this);
							dimUnixPermissions.parse(child);
							this.setUnixPermissions(dimUnixPermissions);
						}
						else
						{
							if (childNodeName.Equals("windowsPermissions"))
							{
								DimWindowsPermissionsImpl dimWindowsPermissions = new DimWindowsPermissionsImpl(this.getDimImpl(), this);
								dimWindowsPermissions.parse(child);
								this.setWindowsPermissions(dimWindowsPermissions);
							}
						}
					}
				}
			}
		}

		public virtual FileType getFileType()
		{
			return this.fileType;
		}

		public virtual void setFileType(FileType fileType)
		{
			// The null check throws inside the try, so it takes the same
			// wrap-and-handleAsThrowable path as any other failure here.
			try
			{
				if (fileType == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
					{
						"fileType"
					}));
				}
				this.fileType = fileType;
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		public virtual IDimUnixPermissions getUnixPermissions()
		{
			return this.unixPermissions;
		}

		public virtual void setUnixPermissions(int attributes)
		{
			try
			{
				// Builds a new permissions object from the int value and replaces any existing
				// one; a constructor failure goes through handleAsThrowable.
				this.unixPermissions = new DimUnixPermissionsImpl(attributes, this.getDimImpl(), this);
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		[JavaFlags(4)]
		public virtual void setUnixPermissions(IDimUnixPermissions unixPermissions)
		{
			// Unlike the public setters, this overload throws IllegalArgumentException directly,
			// without the wrap-and-handle step.
			if (unixPermissions == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"unixPermissions"
				}));
			}
			this.unixPermissions = unixPermissions;
		}

		public virtual void removeUnixPermissions()
		{
			this.unixPermissions = null;
		}

		public virtual IDimWindowsPermissions getWindowsPermissions()
		{
			return this.windowsPermissions;
		}

		public virtual void setWindowsPermissions(bool isReadOnly, bool isHidden, bool isSystem, bool isVital, bool isArchive)
		{
			try
			{
				// Replaces any existing Windows permissions with a new object built from the five
				// flags; a constructor failure goes through handleAsThrowable.
				this.windowsPermissions = new DimWindowsPermissionsImpl(isReadOnly, isHidden, isSystem, isVital, isArchive, this.getDimImpl(), this);
			}
			catch (Exception exc)
			{
				java.lang.Throwable throwable = ThrowableWrapper.wrapThrowable(exc);
				this.handleAsThrowable(throwable);
			}
		}

		[JavaFlags(4)]
		public virtual void setWindowsPermissions(IDimWindowsPermissions windowsPermissions)
		{
			if (windowsPermissions == null)
			{
				throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[]
				{
					"windowsPermissions"
				}));
			}
			this.windowsPermissions = windowsPermissions;
		}

		public virtual void removeWindowsPermissions()
		{
			this.windowsPermissions = null;
		}

		public virtual bool useExistingFileAttributes()
		{
			return this.useExistingAttributes;
		}

		public virtual void setUseExistingFileAttributes(bool useExistingFileAttributes)
		{
			this.useExistingAttributes = useExistingFileAttributes;
		}

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;"), JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeBoolean("useExistingAttributes", this.useExistingAttributes);
			// Skipped at the AUTOMATIC default; parse then keeps the constructor default, so the
			// value still round-trips.
			if (this.fileType != DimFileAttributesImpl.DEFAULT_FILE_TYPE_VALUE)
			{
				writer.writeStartElement("fileType");
				writer.writeString(this.fileType.getXmlString());
				writer.writeEndElement();
			}
			if (this.unixPermissions != null)
			{
				writer.writeStartElement("unixPermissions");
				// The cast requires the stored object to be a DimUnixPermissionsImpl, and the
				// Windows branch below likewise requires a DimWindowsPermissionsImpl; an object of
				// another implementing class fails here.
				DimUnixPermissionsImpl implObj = (DimUnixPermissionsImpl)this.unixPermissions;
				implObj.write(writer);
				writer.writeEndElement();
			}
			if (this.windowsPermissions != null)
			{
				writer.writeStartElement("windowsPermissions");
				DimWindowsPermissionsImpl implObj = (DimWindowsPermissionsImpl)this.windowsPermissions;
				implObj.write(writer);
				writer.writeEndElement();
			}
		}
	}
}
