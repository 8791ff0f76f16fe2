using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using com.minonex.dim.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.minonex.dim.impl {
	/// <summary>
	/// This class represents a collection of driver files that in a device driver can be independently
	/// installed and uninstalled from a device driver with other driver files.  A device driver file
	/// private set allows the specification of whether or not device driver files in the private set
	/// overwrite or reinstall existing files when the device driver private set is installed. A device
	/// driver file private set consists of all the files in a device driver private together with the
	/// INF file.  Because of the independent nature of device driver file private sets, each device driver
	/// file private set must have an INF file.
	/// </summary>
	[ComVisible(false)]
	[JavaFlags(32)]
	[JavaInterfaces("1;com/minonex/dim/IDimDeviceDriver;")]
	public class DimDeviceDriverImpl : AbstractDimFileSet, IDimDeviceDriver {
		/// <summary>
		/// The XML element name for this object.
		/// </summary>
		public const string ELEMENT_NAME = "deviceDriver";
		/// <summary>
		/// The default value for alwaysOverwriteExisting flag.
		/// </summary>
		private const bool DEFAULT_ALWAYS_OVERWRITE_EXISTING_VALUE = false;
		/// <summary>
		/// The default value for reinstallIfInstalled flag.
		/// </summary>
		private const bool DEFAULT_REINSTALL_IF_INSTALLED_VALUE = false;
		/// <summary>
		/// Both flags default to false, and the writer passes false as the default when writing
		/// them.
		/// </summary>
		private bool alwaysOverwriteExisting;
		private bool reinstallIfInstalled;
		/// <summary>
		/// Set only when the deviceDriverInfFile attribute is parsed. validateParse uses it to
		/// demand that attribute.
		/// </summary>
		private bool infFileParsed;

		/// <summary>
		/// Constructs an instance of <code>DimDeviceDriverImpl</code>.  If the constructor is used, the UUID
		/// will be set to a default value.
		/// </summary>
		/// <param name="dim"> the DIM object instance which contains this file set
		/// </param>
		/// <param name="parent"> the DIM object instance which is this file set's parent
		/// </param>
		[JavaFlags(4)]
		public DimDeviceDriverImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent) {
            // Same field defaults as the UUID constructor below. Keep the two in step.
            this.alwaysOverwriteExisting = false;
            this.reinstallIfInstalled = false;
            this.infFileParsed = false;
        }

		/// <summary>
		/// Constructs an instance of <code>DimDeviceDriverImpl</code>
		/// </summary>
		/// <param name="uuid"> the DIM UUID to assign to this object
		/// </param>
		/// <param name="dim"> the DIM object instance which contains this file set
		/// </param>
		/// <param name="parent"> the DIM object instance which is this file set's parent
		/// </param>
		[JavaFlags(4)]
		public DimDeviceDriverImpl(string uuid, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(uuid, dim, parent) {
            this.alwaysOverwriteExisting = false;
            this.reinstallIfInstalled = false;
            this.infFileParsed = false;
        }

		/// <summary>
		/// Returns a
		/// <code>String</code> that corresponds to the element name of this DIM object. The child DIM
		/// object instances of this object must implement the <code>getElementName()</code> method in
		/// order to provide the correct <code>String</code> value.
		/// </summary>
		/// <returns>a <code>String</code> value that corresponds to the DIM objects element name.
		/// </returns>
		[JavaFlags(4)]
		public override string getElementName() {
			return ELEMENT_NAME;
		}

		/// <summary>
		/// This method parses an individual supported attribute of its corresponding DIM object element.
		/// This method is called from the default implementation of the <code>parseAttributes()</code>
		/// method of this object (for each supported attribute).
		/// </summary>
		/// <param name="attrib"> an individual XML attribute belonging to this class type
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimParseException  if an error occurs while parsing the object
		/// </exception>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(IDimXmlAttribute attrib) {
            // The base class handles shared file set attributes first, then this method checks its
            // own names.
            base.parseAttribute(attrib);

            string name = attrib.getLocalName();
            if (name != null) {
                // The INF file is only queued by reference id here, because the referenced file
                // may not be parsed yet. It is resolved later through the file cache.
                if (StringImpl.equals(name, "deviceDriverInfFile")) {
                    string refId = attrib.getValue();
                    // A present but blank attribute fails at once. A missing attribute is caught
                    // only in validateParse.
                    if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0) {
                        throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new string[] { ELEMENT_NAME, "deviceDriverInfFile" }));
                    }
                    this.getFileCache().queueFileReference(refId, this);
                    // Marks the INF reference as seen so validation passes.
                    infFileParsed = true;
                    return;
                }
                if (StringImpl.equals(name, "alwaysOverwriteExisting")) {
                    // Unknown attribute names fall through without error, leaving the defaults in
                    // place.
                    alwaysOverwriteExisting = DimUtils.convertStringToBoolean(attrib.getValue());
                    return;
                }
                if (StringImpl.equals(name, "reinstallIfInstalled")) {
                    reinstallIfInstalled = DimUtils.convertStringToBoolean(attrib.getValue());
                    return;
                }
            }
        }

		/// <summary>
		/// This method parses an individual supported child node of its corresponding DIM object element.
		/// This method is called from the default implementation of the <code>parse()</code> method of
		/// this object (for each supported child node).
		/// </summary>
		/// <param name="node"> the DIM XML node to parse
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimParseException  if an error occurs while parsing the object
		/// </exception>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(IDimXmlNode node) {
			base.parseChildNode(node);
		}

		/// <summary>
		/// Validates the parsed object (ensures the object is valid and complete).
		/// </summary>
		/// <param name="baseNode"> the base XML node which corresponds to this object instance
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimParseException  if an error occurs while parsing the object
		/// </exception>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(IDimXmlNode baseNode) {
            // The base validation runs first, so its errors take priority over the missing INF
            // check.
            base.validateParse(baseNode);
            // Every device driver must name an INF file. Without it the set cannot be installed on
            // its own.
            if (!infFileParsed) {
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new string[] { baseNode.getLocalName(), "deviceDriverInfFile" }));
            }
        }

		/// <summary>
		/// Cleans up the file set - removes the internal resources of the device driver.
		/// </summary>
		/// <exception>  com.minonex.dim.DimException  if the file set cannot be deleted properly
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[JavaFlags(4)]
		public override void delete() {
			// The INF reference is dropped before the base delete, so the file cache no longer
			// ties that file to this set when the rest is cleaned up.
			this.removeInfFileInternal();
			base.delete();
		}

		/// <summary>
		/// Sets the device driver INF file.
		/// </summary>
		/// <param name="file"> the <code>IDimFile</code> instance to use as the device driver INF file
		/// </param>
		public virtual void setInfFile(IDimFile file) {
            // A null file is rejected. A file without a reference id gets one generated, so the
            // written deviceDriverInfFile attribute is never blank.
            try {
                if (file == null) {
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[] { "file" }));
                }

                string refId = file.getRefId();
                if (refId == null || StringImpl.length(StringImpl.trim(refId)) == 0) {
                    file.setRefId(ReferenceUtil.getReferenceUtil().createReferenceId());
                }

                DimFileCache fileCache = this.getFileCache();
                // Only one INF reference is kept. The previous one is removed before the new one
                // is added.
                IDimFile oldInfFile = this.getInfFileInternal();
                if (oldInfFile != null) {
                    // If adding the new reference fails after this, the set is left with no INF
                    // file.
                    fileCache.removeReference(oldInfFile, this);
                }

                // set the INF file as a file reference
                fileCache.addReference(file, this);
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(x);
            }
        }

		/// <summary>
		/// Returns the device driver INF file.
		/// </summary>
		/// <returns>the <code>IDimFile</code> instance that corresponds to the device driver INF file
		/// </returns>
		public virtual IDimFile getInfFile() {
			try {
				return this.getInfFileInternal();
			} catch (System.Exception t) {
				Throwable x = ThrowableWrapper.wrapThrowable(t);
				handleAsThrowable(x);
				return null;
			}
		}

		private IDimFile getInfFileInternal() {
            // The INF file is taken as the first file this set references in the file cache. It
            // depends on the INF being the only, or first, reference the cache returns for this
            // set.
            IDimFile infFile = null;
            IDimFile[] referencedFiles = this.getFileCache().getReferencedFiles(this);
            // Returns null when nothing is referenced, for example on a newly built set.
            if (referencedFiles != null && referencedFiles.Length > 0) {
                infFile = referencedFiles[0];
            }
            return infFile;
        }

		private void removeInfFileInternal() {
			IDimFile infFile = this.getInfFileInternal();
			if (infFile != null) {
                this.getFileCache().removeReference(infFile, this);
            }
		}

		/// <summary>
		/// Removes an external <code>IDimFile</code> from this object's reference cache and file store.
		/// If the file is the device driver INF file belonging to this device driver file set, an
		/// exception is thrown.
		/// </summary>
		/// <param name="file"> the <code>IDimFile</code> instance to delete from the cache and store
		/// </param>
		/// <exception>  com.minonex.dim.DimException  if this object instance cannot be deleted
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public override void deleteFile(IDimFile file) {
            try {
                // The INF file is matched by reference identity, not by equality. A null file
                // passes through to deleteFileInternal.
                if (file != null && file == this.getInfFileInternal()) {
                    // The INF file cannot be deleted this way. Use setInfFile to replace it
                    // instead.
                    throw new DimException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimDeviceDriverImpl.deleteError.infFile"));
                }

                this.deleteFileInternal(file);
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsDimException(x);
            }
        }

		/// <summary>
		/// Determines whether or not files in this device driver file set will always overwrite existing
		/// files when the files are installed on the system.  If this property is false and a file exists
		/// on the system and it or its associated INF file have more recent modification dates than the
		/// file or the INF file in this device driver file set, the existing file will not be overwritten.
		/// If this property is true, files in this device driver file set will always overwrite existing
		/// files when they are installed on the user's system.
		/// </summary>
		/// <returns>true if the device driver should always overwrite existing device driver files when
		/// installing, otherwise false
		/// </returns>
		public virtual bool isAlwaysOverwriteExisting() {
			return alwaysOverwriteExisting;
		}

		/// <summary>
		/// Sets a flag that determines whether or not files in this device driver file set will always
		/// overwrite existing files when the files are installed on the system.  If this property is
		/// false and a file exists on the system and it or its associated INF file have more recent
		/// modification dates than the file or the INF file in this device driver file set, the existing
		/// file will not be overwritten.  If this property is true, files in this device driver file set
		/// will always overwrite existing files when they are installed on the user's system.
		/// </summary>
		/// <param name="alwaysOverwriteExisting"> true if the device driver should always overwrite
		/// existing device driver files when installing, otherwise false
		/// </param>
		public virtual void setAlwaysOverwriteExisting(bool alwaysOverwriteExisting) {
			this.alwaysOverwriteExisting = alwaysOverwriteExisting;
		}

		/// <summary>
		/// Determines whether or not files in this file set will reinstall existing files when the files
		/// are installed on the system.  If this property is false and a file exists on the system and it
		/// or its associated INF file have more recent modification dates than the file or the INF file
		/// in this file set, the existing file will not be overwritten.  If this property is true, files
		/// in this file set will reinstall existing files when they are installed on the user's system.
		/// This only applies to a device driver file set in which the INF file in the device driver file
		/// set is a later version than the version of the INF file installed on the system.
		/// </summary>
		/// <returns>true if the device driver should always overwrite existing device driver files when
		/// installing, otherwise false
		/// </returns>
		public virtual bool isReinstallIfInstalled() {
			return reinstallIfInstalled;
		}

		/// <summary>
		/// Sets a flag that determines whether or not files in this device driver file set will reinstall
		/// existing files when the files are installed on the system.  If this property is false and a
		/// file exists on the system and it or its associated INF file have more recent modification
		/// dates than the file or the INF file in this file set, the existing file will not be
		/// overwritten.  If this property is true, files in this device driver file set will not reinstall
		/// existing files when they are installed on the user's system.  This only applies to a device
		/// driver file set in which the INF file in the device driver file set is a later version than
		/// the version of the INF file installed on the system.
		/// </summary>
		/// <param name="reinstallIfInstalled"> true if the device driver should always reinstall existing
		/// device driver files when installing, otherwise false
		/// </param>
		public virtual void setReinstallIfInstalled(bool reinstallIfInstalled) {
			this.reinstallIfInstalled = reinstallIfInstalled;
		}

		/// <summary>
		/// Writes the XML attributes for this object instance.
		/// </summary>
		/// <param name="writer"> the XML writer instance
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimWriteException  if an error occurs while writing
		/// </exception>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(IDimXmlTextWriter writer) {
			base.writeAttributes(writer);

			IDimFile infFile = this.getInfFileInternal();
			// Assumes an INF file is set. A newly built set with none fails here with a null
			// dereference, which surfaces as a write error.
			writer.writeRequiredAttributeString("deviceDriverInfFile", infFile.getRefId());
			// The last argument is the default value, false, matching the field defaults.
			writer.writeAttributeBoolean("alwaysOverwriteExisting", alwaysOverwriteExisting, false);
			writer.writeAttributeBoolean("reinstallIfInstalled", reinstallIfInstalled, false);
		}

		/// <summary>
		/// Writes the remainder of the XML for this object instance.
		/// </summary>
		/// <param name="writer"> the XML writer instance
		/// </param>
		/// <exception>  com.minonex.dim.factory.DimWriteException  if an error occurs while writing
		/// </exception>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[JavaFlags(4)]
		public override void writeInternal(IDimXmlTextWriter writer) {
			base.writeInternal(writer);
		}
	}
}
