/*
 * Holds five boolean flags, named read-only, hidden, system, vital and archive, for a manifest
 * element; each one defaults to false. parse sets the flags from attributes of the same names, and
 * the accessors read and change them one at a time. write emits each flag again together with its
 * default.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.lang;
using com.minonex.dim.factory;
namespace com.minonex.dim.impl
{
	[ComVisible(false)]
	public class DimWindowsPermissionsImpl:AbstractDimObject, IDimWindowsPermissions
	{
		private const bool DEFAULT_READ_ONLY_VALUE = false;
		private const bool DEFAULT_HIDDEN_VALUE = false;
		private const bool DEFAULT_SYSTEM_VALUE = false;
		private const bool DEFAULT_VITAL_VALUE = false;
		private const bool DEFAULT_ARCHIVE_VALUE = false;
		/// <summary>
		/// These are the current flag values; the accessors below read and write them directly
		/// without checks.
		/// </summary>
		private bool isReadOnlyBoolean;
		private bool isHiddenBoolean;
		private bool isSystemBoolean;
		private bool isVitalBoolean;
		private bool isArchiveBoolean;
		public DimWindowsPermissionsImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			this.isReadOnlyBoolean = DEFAULT_READ_ONLY_VALUE;
			this.isHiddenBoolean = DEFAULT_HIDDEN_VALUE;
			this.isSystemBoolean = DEFAULT_SYSTEM_VALUE;
			this.isVitalBoolean = DEFAULT_VITAL_VALUE;
			this.isArchiveBoolean = DEFAULT_ARCHIVE_VALUE;
		}
		
		/// <summary>
		/// The fields are set to their defaults and then to the arguments, so the arguments decide
		/// every final value.
		/// </summary>
		public DimWindowsPermissionsImpl(bool isReadOnly, bool isHidden, bool isSystem, bool isVital, bool isArchive, DeveloperInstallationManifestImpl dim, AbstractDimObject parent):base(dim, parent)
		{
			this.isReadOnlyBoolean = DEFAULT_READ_ONLY_VALUE;
			this.isHiddenBoolean = DEFAULT_HIDDEN_VALUE;
			this.isSystemBoolean = DEFAULT_SYSTEM_VALUE;
			this.isVitalBoolean = DEFAULT_VITAL_VALUE;
			this.isArchiveBoolean = DEFAULT_ARCHIVE_VALUE;
			
			isReadOnlyBoolean = isReadOnly;
			isHiddenBoolean = isHidden;
			isSystemBoolean = isSystem;
			isVitalBoolean = isVital;
			isArchiveBoolean = isArchive;
		}
		
		/// <exception cref="DimParseException"></exception>
		public override void  parse(IDimXmlNode node)
		{
			// Only the five known attribute names change a flag and all others are ignored. A flag
			// whose attribute is absent keeps its current value rather than being reset to false.
			java.util.Enumeration attrs = node.attributes();
			while (attrs.hasMoreElements())
			{
				IDimXmlAttribute attr = (IDimXmlAttribute) attrs.nextElement();
				// Each value goes through DimUtils.convertStringToBoolean, so how a given text is
				// read as true or false depends on that helper.
				if (StringImpl.equals(attr.getLocalName(), "read-only"))
					this.isReadOnlyBoolean = DimUtils.convertStringToBoolean(attr.getValue());
				else if (StringImpl.equals(attr.getLocalName(), "hidden"))
					this.isHiddenBoolean = DimUtils.convertStringToBoolean(attr.getValue());
				else if (StringImpl.equals(attr.getLocalName(), "system"))
					this.isSystemBoolean = DimUtils.convertStringToBoolean(attr.getValue());
				else if (StringImpl.equals(attr.getLocalName(), "vital"))
					this.isVitalBoolean = DimUtils.convertStringToBoolean(attr.getValue());
				else if (StringImpl.equals(attr.getLocalName(), "archive"))
					this.isArchiveBoolean = DimUtils.convertStringToBoolean(attr.getValue());
			}
		}
		
		#region IDimWindowsPermissions Members

		public virtual bool isHidden()
		{
			return this.isHiddenBoolean;
		}
		
		public virtual void  setHidden(bool isHidden)
		{
			this.isHiddenBoolean = isHidden;
		}
		
		public virtual bool isReadOnly()
		{
			return this.isReadOnlyBoolean;
		}
		
		public virtual void  setReadOnly(bool isReadOnly)
		{
			this.isReadOnlyBoolean = isReadOnly;
		}
		
		public virtual bool isSystem()
		{
			return this.isSystemBoolean;
		}
		
		public virtual void  setSystem(bool isSystem)
		{
			this.isSystemBoolean = isSystem;
		}
		
		public virtual bool isVital()
		{
			return this.isVitalBoolean;
		}
		
		public virtual void  setVital(bool isVital)
		{
			this.isVitalBoolean = isVital;
		}
		
		public virtual bool isArchive()
		{
			return this.isArchiveBoolean;
		}
		
		public virtual void  setArchive(bool isArchive)
		{
			this.isArchiveBoolean = isArchive;
		}
		
		#endregion
		
		/// <exception cref="DimWriteException"></exception>
		public override void  write(IDimXmlTextWriter writer)
		{
			// The attribute names match those that parse reads, and each flag is passed with the
			// same default the constructors start from.
			writer.writeAttributeBoolean("read-only", isReadOnlyBoolean, DEFAULT_READ_ONLY_VALUE);
			writer.writeAttributeBoolean("hidden", isHiddenBoolean, DEFAULT_HIDDEN_VALUE);
			writer.writeAttributeBoolean("system", isSystemBoolean, DEFAULT_SYSTEM_VALUE);
			writer.writeAttributeBoolean("vital", isVitalBoolean, DEFAULT_VITAL_VALUE);
			writer.writeAttributeBoolean("archive", isArchiveBoolean, DEFAULT_ARCHIVE_VALUE);
		}
		
		public override System.String ToString()
		{
			// With every flag false, this yields "readOnly (false)  hidden (false)  system (false)
			// vital (false) archive (false)": two spaces follow each of the first two entries and
			// one space follows the others.
			return StringImpl.createString(new java.lang.StringBuffer().append("readOnly (").append(this.isReadOnlyBoolean).append(")  hidden (").append(this.isHiddenBoolean).append(")  system (").append(this.isSystemBoolean).append(") vital (").append(this.isVitalBoolean).append(") archive (").append(this.isArchiveBoolean).append(")").ToString());
		}
	}
}
