using System;
using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using com.minonex.dim.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.minonex.dim.impl {
	/// <summary>
	/// This class represents a dependency on an other DIM object instance.  The dependee must specify
	/// a UUID of the package on which the package has a dependency as well as a minimum DIM version
	/// of the dependee package.
	/// </summary>
	[ComVisible(false)]
	[JavaFlags(32)]
	[JavaInterfaces("1;com/minonex/dim/IDimDimDependency;")]
	public class DimDimDependencyImpl : AbstractDimDependency, IDimDimDependency {
		/// <summary>
		/// The XML element name for this object.
		/// </summary>
		public const string ELEMENT_NAME = "DIMDependency";
		/// <summary>
		/// Both fields are null after the one-argument constructor until parsing fills them.
		/// validateParse rejects either one still missing.
		/// </summary>
		private string dimUuid;
		private DimVersionImpl minDimVersion;

		/// <summary>
		/// Constructs an instance of <code>DimDimDependencyImpl</code>
		/// </summary>
		/// <param name="dim"> the DIM instance this object will belong to
		/// </param>
		[JavaFlags(4)]
		public DimDimDependencyImpl(DeveloperInstallationManifestImpl dim) : base(dim, null) {
			// Used when reading XML. The UUID and version come later from parseAttribute and
			// parseChildNode.
			this.configureObject(null, null);
		}

		/// <summary>
		/// Constructs an instance of <code>DimDimDependencyImpl</code>
		/// </summary>
		/// <param name="id"> the local identifier for this object
		/// </param>
		/// <param name="dimUuid"> the DIM UUID that uniquely identifies the dependee DIM object instance
		/// </param>
		/// <param name="dim"> the DIM instance this object will belong to
		/// </param>
		[JavaFlags(4)]
		public DimDimDependencyImpl(string id, string dimUuid, DeveloperInstallationManifestImpl dim) : base(id, dim, null) {
			// The programmatic constructor starts with an empty version object rather than null,
			// so writeInternal can write it at once.
			this.configureObject(dimUuid, new DimVersionImpl(dim, this));
		}

		/// <summary>
		/// Single place where both constructors set the fields.
		/// </summary>
		private void configureObject(string dimUuid, DimVersionImpl minDimVersion) {
            this.dimUuid = dimUuid;
            this.minDimVersion = minDimVersion;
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
            base.parseAttribute(attrib);
            string name = attrib.getLocalName();
            // Only the uuid attribute is read here. The base class handles its own attributes
            // before this check.
            if (name != null && StringImpl.equals(name, "uuid")) {
                // Stored as given. Blank or malformed values are rejected later in validateParse,
                // not here.
                dimUuid = attrib.getValue();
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
            string name = node.getLocalName();
            // If minVersion appears more than once, the last one wins.
            if (name != null && StringImpl.equals(name, "minVersion")) {
                DimVersionImpl version = new DimVersionImpl(this.getDimImpl(), this);
                version.parse(node);
                minDimVersion = version;
            }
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
			base.validateParse(baseNode);

            // The error reports uuid as a missing child, although it is read from an attribute.
            if (dimUuid == null || StringImpl.length(StringImpl.trim(dimUuid)) == 0) {
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[] { baseNode.getLocalName(), "uuid" }));
            }
            // Checks the UUID format only after confirming it is present, so the two cases give
            // different messages.
            if (!DimUtils.isValidUuid(dimUuid)) {
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidUuidType", new string[] { "uuid", dimUuid }));
            }
            // A minVersion element is required. Without it writeInternal would dereference null.
            if (minDimVersion == null) {
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[] { baseNode.getLocalName(), "minVersion" }));
            }
        }

		/// <summary>
		/// Returns the DIM UUID that uniquely identifies the dependee DIM object.
		/// </summary>
		/// <returns>the DIM UUID that uniquely identifies the dependee DIM object instance
		/// </returns>
		public virtual string getDimUuid() {
			return dimUuid;
		}

		/// <summary>
		/// Sets the DIM UUID that uniquely identifies the dependee DIM object.
		/// </summary>
		/// <param name="uuid"> the DIM UUID that uniquely identifies the dependee DIM object instance
		/// </param>
		public virtual void setDimUuid(string uuid) {
            try {
                // Same checks as validateParse, so a value set here always passes re-validation.
                if (uuid == null || StringImpl.length(StringImpl.trim(uuid)) == 0) {
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[] { "uuid" }));
                }
                if (!DimUtils.isValidUuid(uuid)) {
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidUuidType", new string[] { "uuid", uuid }));
                }
                dimUuid = uuid;
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(x);
            }
        }

		/// <summary>
		/// Sets the minimum required major, and minor DIM versions of the dependee DIM object.  In order
		/// for the dependency check to be successful, the dependee DIM object corresponding to this
		/// dependency's DIM UUID must have a major and minor version that is equal or greater than the
		/// major and minor versions of this object respectively.
		/// </summary>
		/// <param name="major"> the major version of the dependee DIM object instance
		/// </param>
		/// <param name="minor"> the minor version of the dependee DIM object instance
		/// </param>
		public virtual void setMinimumDimVersion(string major, string minor) {
			try {
				// Any failure while building the version, for example bad component strings, goes
				// to the general throwable handler. The previous minimum then stays unchanged.
				setMinimumDimVersion(new DimVersionImpl(major, minor, getDimImpl(), this));
			} catch (System.Exception t) {
				Throwable x = ThrowableWrapper.wrapThrowable(t);
				handleAsThrowable(x);
			}
		}

		/// <summary>
		/// Sets the minimum required major, minor, and build DIM versions of the dependee DIM object.  In
		/// order for the dependency check to be successful, the dependee DIM object corresponding to this
		/// dependency's DIM UUID must have a major, minor, and build version that is equal or greater than
		/// the major, minor, and build versions of this object respectively.
		/// </summary>
		/// <param name="major"> the major version of the dependee DIM object instance
		/// </param>
		/// <param name="minor"> the minor version of the dependee DIM object instance
		/// </param>
		/// <param name="build"> the build version of the dependee DIM object instance
		/// </param>
		public virtual void setMinimumDimVersion(string major, string minor, string build) {
			try {
				setMinimumDimVersion(new DimVersionImpl(major, minor, build, getDimImpl(), this));
			} catch (System.Exception t) {
				Throwable x = ThrowableWrapper.wrapThrowable(t);
				handleAsThrowable(x);
			}
		}

		/// <summary>
		/// Sets the minimum required major, minor, build and revision DIM versions of the dependee DIM
		/// object.  In order for the dependency check to be successful, the dependee
		/// DIM object corresponding to this dependency's DIM UUID must have a major, minor, build and
		/// revision version that is equal or greater than the major, minor, build, and revision versions
		/// of this object respectively.
		/// </summary>
		/// <param name="major"> the major version of the dependee DIM object instance
		/// </param>
		/// <param name="minor"> the minor version of the dependee DIM object instance
		/// </param>
		/// <param name="build"> the build version of the dependee DIM object instance
		/// </param>
		/// <param name="revision"> the revision version of the dependee DIM object instance
		/// </param>
		public virtual void setMinimumDimVersion(string major, string minor, string build, string revision) {
			try {
				setMinimumDimVersion(new DimVersionImpl(major, minor, build, revision, getDimImpl(), this));
			} catch (System.Exception t) {
				Throwable x = ThrowableWrapper.wrapThrowable(t);
				handleAsThrowable(x);
			}
		}

		/// <summary>
		/// Sets the minimum required DIM version of the dependee DIM object.  In order for the dependency
		/// check to be successful, the dependee DIM object corresponding to this dependency's DIM UUID
		/// must have a version that is equal or greater than the DIM versions of this object respectively.
		/// </summary>
		/// <param name="version"> the dependee DIM object version instance
		/// </param>
		[JavaFlags(4)]
		public virtual void setMinimumDimVersion(DimVersionImpl version) {
            try {
                // Null is rejected, so the minimum version stays non-null once it is set.
                if (version == null) {
                    throw new IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new string[] { "version" }));
                }
                minDimVersion = version;
            } catch (System.Exception t) {
                Throwable x = ThrowableWrapper.wrapThrowable(t);
                handleAsThrowable(x);
            }
        }

		/// <summary>
		/// Returns the minimum required DIM version of the dependee DIM object.  The version contained by
		/// the returned object reference can be used to ensure that the DIM with this dependency will have
		/// the correct dependee DIM object with a supported version installed on the user's system.
		/// </summary>
		/// <returns> the dependee DIM object version instance
		/// </returns>
		public virtual IDimVersion getMinimumDimVersion() {
			return minDimVersion;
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
			// Required attribute. A dependency that never got a UUID fails to write here.
			writer.writeRequiredAttributeString("uuid", dimUuid);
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
            // The version goes in its own minVersion child element, the same name that
            // parseChildNode reads back.
            writer.writeStartElement("minVersion");
            // Assumes minDimVersion is not null. That holds after validation, after the
            // programmatic constructor, or after a setter call.
            minDimVersion.write(writer);
            writer.writeEndElement();
        }
	}
}
