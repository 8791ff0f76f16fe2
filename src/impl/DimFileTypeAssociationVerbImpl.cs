/*
 * Holds one verb of a file type association as four strings: name, command sequence, display name
 * and argument. parse fills them from an XML element, the setters change them, and write turns
 * them back into attributes. The constructors and parse both set all four fields at once through
 * configureObject. Only the name is checked: it must be non-blank in both parse and setName, and a
 * rename goes through the manifest's unique-identifier bookkeeping first.
 */
namespace com.minonex.dim.impl
{
	using System;
	using java.util;
	using com.minonex.dim.factory;

	public class DimFileTypeAssociationVerbImpl : AbstractDimObject, IDimFileTypeAssociationVerb
	{
		/// <summary>
		/// These three defaults are read by the constructor, by parse for absent attributes and by
		/// write, so all three agree on what an omitted attribute means.
		/// </summary>
		private static readonly String DEFAULT_COMMAND_SEQUENCE_VALUE;
		private static readonly String DEFAULT_DISPLAY_NAME_VALUE;
		private static readonly String DEFAULT_ARGUMENT_VALUE;
		private String name;
		private String commandSequence;
		private String displayName;
		private String argument;

		/// <summary>
		/// Starts with an empty name, which the blank-name checks in parse and setName would
		/// reject; a real name has to come from one of those two.
		/// </summary>
		public DimFileTypeAssociationVerbImpl(
			DeveloperInstallationManifestImpl dim,
			AbstractDimObject parent) : this("", dim, parent)
		{
		}

		public DimFileTypeAssociationVerbImpl(
			String name,
			DeveloperInstallationManifestImpl dim,
			AbstractDimObject parent) : base(dim, parent)
		{
			commandSequence = DEFAULT_COMMAND_SEQUENCE_VALUE;
			displayName = DEFAULT_DISPLAY_NAME_VALUE;
			argument = DEFAULT_ARGUMENT_VALUE;
			configureObject(name, DEFAULT_COMMAND_SEQUENCE_VALUE, DEFAULT_DISPLAY_NAME_VALUE, DEFAULT_ARGUMENT_VALUE);
		}

		private void configureObject(String name, String commandSequence, String displayName, String argument)
		{
			this.name = name;
			this.commandSequence = commandSequence;
			this.displayName = displayName;
			this.argument = argument;
		}

		/// <summary>
		/// Collects attributes into locals and applies them only at the end, so a parse that throws
		/// for a missing name leaves the current values untouched. Attributes other than the four
		/// known ones are ignored, and a repeated attribute keeps its last value.
		/// </summary>
		public override void parse(IDimXmlNode node)
		{
			String nameAttr = null;
			String commandSequenceAttr = DEFAULT_COMMAND_SEQUENCE_VALUE;
			String displayNameAttr = DEFAULT_DISPLAY_NAME_VALUE;
			String argumentAttr = DEFAULT_ARGUMENT_VALUE;

			Enumeration attrEnum = node.attributes();
			while (attrEnum.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute) attrEnum.nextElement();
				String attrName = attribute.getLocalName();

				if (attrName.Equals("name"))
				{
					nameAttr = attribute.getValue();
				}
				else if (attrName.Equals("commandSequence"))
				{
					commandSequenceAttr = attribute.getValue();
				}
				else if (attrName.Equals("displayName"))
				{
					displayNameAttr = attribute.getValue();
				}
				else if (attrName.Equals("argument"))
				{
					argumentAttr = attribute.getValue();
				}
			}

			// validate required (and derived required) attributes
			if (nameAttr == null || nameAttr.Trim().Length == 0)
			{
				// A name made only of whitespace counts as missing; the message carries the
				// element's local name and the attribute name.
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new String[]{node.getLocalName(), "name"}));
			}

			// all is fine, now save attribute values internally
			configureObject(nameAttr, commandSequenceAttr, displayNameAttr, argumentAttr);
		}

		public virtual String getName()
		{
			return name;
		}

		/// <summary>
		/// Setting the current name again does nothing. A blank name raises
		/// IllegalArgumentException inside the try, so it reaches handleAsDuplicateKeyException
		/// along with any failure from changeUniqueIdentifier.
		/// </summary>
		public virtual void setName(String name)
		{
			try
			{
				if (name == null || name.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"name"}));
				}
				else if (!name.Equals(this.name))
				{
					// changeUniqueIdentifier runs before the field is assigned, so if it throws
					// the object keeps its old name.
					changeUniqueIdentifier(name, this.name, "name");
					this.name = name;
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDuplicateKeyException(t);
			}
		}

		public virtual String getCommandSequence()
		{
			return commandSequence;
		}

		public virtual void setCommandSequence(String commandSequence)
		{
			this.commandSequence = commandSequence;
		}

		public virtual String getDisplayName()
		{
			return displayName;
		}

		public virtual void setDisplayName(String displayName)
		{
			this.displayName = displayName;
		}

		public virtual String getArgument()
		{
			return argument;
		}

		public virtual void setArgument(String argument)
		{
			this.argument = argument;
		}

		/// <summary>
		/// name always goes out as a required attribute. Each optional attribute is handed over
		/// together with the same default that parse falls back to when that attribute is absent.
		/// </summary>
		public override void write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("name", name);
			writer.writeAttributeString("commandSequence", commandSequence, DEFAULT_COMMAND_SEQUENCE_VALUE);
			writer.writeAttributeString("displayName", displayName, DEFAULT_DISPLAY_NAME_VALUE);
			writer.writeAttributeString("argument", argument, DEFAULT_ARGUMENT_VALUE);
		}
	}
}
