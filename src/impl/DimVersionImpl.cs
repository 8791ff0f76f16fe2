/*
 * Holds a four-part version (major, minor, build, revision) that is read from and written to
 * attributes of a manifest XML element. Every constructor chains to the four-argument one, which
 * stores values through the same setters that parse uses, so blank major or minor meets the same
 * check on either path. Major and minor are required; build and revision fall back to
 * DEFAULT_BUILD and DEFAULT_REVISION and are accepted as given. ToString renders the dotted form.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.lang;
using com.minonex.dim.factory;
namespace com.minonex.dim.impl
{
	[ComVisible(false)]
	public class DimVersionImpl:AbstractDimObject, IDimVersion
	{
		private const string DEFAULT_MAJOR = "1";
		private const string DEFAULT_MINOR = "0";
		/// <summary>
		/// Declared without an initializer, so this field and DEFAULT_REVISION are null; an unset
		/// build reads back as null and is left out of ToString.
		/// </summary>
		private static readonly string DEFAULT_BUILD;
		private static readonly string DEFAULT_REVISION;
		private string major;
		private string minor;
		private string build;
		private string revision;
		/// <summary>
		/// With no version given, the object starts as 1.0, which ToString prints as "1.0".
		/// </summary>
		public DimVersionImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):this(DEFAULT_MAJOR, DEFAULT_MINOR, DEFAULT_BUILD, DEFAULT_REVISION, dim, parent)
		{
		}
		
		public DimVersionImpl(System.String major, System.String minor, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):this(major, minor, DEFAULT_BUILD, DEFAULT_REVISION, dim, parent)
		{
		}
		
		public DimVersionImpl(System.String major, System.String minor, System.String build, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):this(major, minor, build, DEFAULT_REVISION, dim, parent)
		{
		}
		
		public DimVersionImpl(System.String major, System.String minor, System.String build, System.String revision, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			this.configureObject(major, minor, build, revision);
		}
		
		private void  configureObject(System.String major, System.String minor, System.String build, System.String revision)
		{
			this.setMajor(major);
			this.setMinor(minor);
			this.setBuild(build);
			this.setRevision(revision);
		}
		
		/// <exception cref="DimParseException"></exception>
		public override void  parse(IDimXmlNode node)
		{
			// Major and minor start as null so that a missing attribute can be detected below;
			// build and revision start at their defaults, so an absent attribute yields the
			// default.
			System.String major = null;
			System.String minor = null;
			System.String build = DEFAULT_BUILD;
			System.String revision = DEFAULT_REVISION;
			java.util.Enumeration attrs = node.attributes();
			while (attrs.hasMoreElements())
			{
				IDimXmlAttribute attr = (IDimXmlAttribute) attrs.nextElement();
				System.String name = attr.getLocalName(); 
				// Attributes with a null local name, and attributes with any other name, are
				// ignored; if a name repeats, the last value wins.
				if (name != null)
					if (StringImpl.equals(name, "major"))
						major = attr.getValue();
					else if (StringImpl.equals(name, "minor"))
						minor = attr.getValue();
					else if (StringImpl.equals(name, "build"))
						build = attr.getValue();
					else if (StringImpl.equals(name, "revision"))
						revision = attr.getValue();
			}
			if (major == null || StringImpl.length(StringImpl.trim(major)) == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[]{node.getLocalName(), "major"}));
			}
			if (minor == null || StringImpl.length(StringImpl.trim(minor)) == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingChild", new string[]{node.getLocalName(), "minor"}));
			}

			// Values are applied only after both required checks pass, so a parse that throws
			// leaves the previous version in place.
			this.configureObject(major, minor, build, revision);
		}
		
		#region IDimVersion Members

		public virtual System.String getMajor()
		{
			return major;
		}
		
		public virtual void  setMajor(System.String major)
		{
			try
			{
				// Whitespace-only input such as " " trims to length 0 and is rejected like null;
				// the exception is handed to handleAsThrowable instead of leaving the method
				// directly.
				if (major == null || StringImpl.length(StringImpl.trim(major)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]{"major"}));
				}

				this.major = major;
			}
			catch (System.Exception ex)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
			}
		}
		
		public virtual System.String getMinor()
		{
			return minor;
		}
		
		public virtual void  setMinor(System.String minor)
		{
			try
			{
				if (minor == null || StringImpl.length(StringImpl.trim(minor)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]{"minor"}));
				}

				this.minor = minor;
			}
			catch (System.Exception ex)
			{
				handleAsThrowable(ThrowableWrapper.wrapThrowable(ex));
			}
		}
		
		public virtual System.String getBuild()
		{
			return build;
		}
		
		public virtual void  setBuild(System.String build)
		{
			// There is no validation here: null or empty is accepted, and ToString then omits both
			// the build and the revision.
			this.build = build;
		}
		
		public virtual System.String getRevision()
		{
			return revision;
		}
		
		public virtual void  setRevision(System.String revision)
		{
			this.revision = revision;
		}

		#endregion

		/// <exception cref="DimWriteException"></exception>
		public override void  write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("major", getMajor());
			writer.writeRequiredAttributeString("minor", getMinor());
			// The default passed here is the same value that parse falls back to when the
			// attribute is absent.
			writer.writeAttributeString("build", getBuild(), DEFAULT_BUILD);
			writer.writeAttributeString("revision", getRevision(), DEFAULT_REVISION);
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer buf = new java.lang.StringBuffer();
			buf.append(this.major);
			buf.append(".").append(this.minor);
			if ((this.build != null) && (StringImpl.length(this.build) > 0))
			{
				buf.append(".").append(this.build);
				if ((this.revision != null) && (StringImpl.length(this.revision) > 0))
					buf.append(".").append(this.revision);
			}
			return buf.ToString();
		}
	}
}
