/*
 * Describes an icon as a file path plus an index into that file, read from and written back to an
 * XML element's filePath and iconIndex attributes. parse and both constructors set the two fields
 * through configureObject. The setters check their argument first, requiring a non-blank path and
 * a non-negative index. Setter failures are passed to the base class's handleAsThrowable rather
 * than thrown straight out.
 */
namespace com.minonex.dim.impl
{
	using System;
	using com.minonex.dim.factory;

	public class DimIconImpl : AbstractDimObject, IDimIcon
	{

		/// <summary>
		/// Zero is both the index a new icon starts with and the value parse assumes when iconIndex
		/// is absent.
		/// </summary>
		private const int DEFAULT_ICON_INDEX_VALUE = 0;

		private String filePath;
		private int iconIndex;

		/// <summary>
		/// Starts with an empty path, which parse and setFilePath would both reject; a usable path
		/// has to be supplied later.
		/// </summary>
		public DimIconImpl(
			DeveloperInstallationManifestImpl dim,
			AbstractDimObject parent) : this("", dim, parent)
		{
		}

		public DimIconImpl(
			String filePath,
			DeveloperInstallationManifestImpl dim,
			AbstractDimObject parent) : base(dim, parent)
		{
			iconIndex = DEFAULT_ICON_INDEX_VALUE;
			configureObject(filePath, DEFAULT_ICON_INDEX_VALUE);
		}

		private void configureObject(String filePath, int iconIndex)
		{
			this.filePath = filePath;
			this.iconIndex = iconIndex;
		}

		/// <summary>
		/// Reads the filePath and iconIndex attributes that write emits. filePath is required; a
		/// missing iconIndex means 0, the value write leaves out.
		/// </summary>
		public override void parse(IDimXmlNode node)
		{
			String filePath = null;
			int iconIndex = DEFAULT_ICON_INDEX_VALUE;
			java.util.Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();
				String localName = attribute.getLocalName();
				// Attributes without a local name are skipped rather than compared.
				if (localName == null)
				{
					continue;
				}
				if (localName.Equals("filePath"))
				{
					filePath = attribute.getValue();
				}
				else if (localName.Equals("iconIndex"))
				{
					String value = attribute.getValue();
					try
					{
						// A value convertStringToInteger cannot read becomes a parse error naming
						// the attribute and the text. The non-negative rule of setIconIndex is not
						// applied here.
						iconIndex = DimUtils.convertStringToInteger(value);
					}
					catch (java.lang.NumberFormatException)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidIntegerValue", new String[]{localName, value}));
					}
				}
			}
			// A path made only of whitespace counts as missing, and nothing is stored unless this
			// check passes.
			if (filePath == null || filePath.Trim().Length == 0)
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new String[]{node.getLocalName(), "filePath"}));
			}
			configureObject(filePath, iconIndex);
		}

		public virtual String getFilePath()
		{
			return filePath;
		}

		/// <summary>
		/// The assignment comes after the check, so a blank path leaves the old one in place.
		/// </summary>
		public virtual void setFilePath(String filePath)
		{
			try
			{
				if (filePath == null || filePath.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"filePath"}));
				}

				this.filePath = filePath;
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(t);
			}
		}

		public virtual int getIconIndex()
		{
			return iconIndex;
		}

		public virtual void setIconIndex(int iconIndex)
		{
			try
			{
				// Zero is allowed. A value such as -1 is rejected, and iconIndex keeps its
				// previous value.
				if (iconIndex < 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.negativeValue", new String[]{"iconIndex"}));
				}

				this.iconIndex = iconIndex;
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(t);
			}
		}

		public override void write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("filePath", filePath);
			writer.writeAttributeInteger("iconIndex", iconIndex, DEFAULT_ICON_INDEX_VALUE);
		}
	}
}
