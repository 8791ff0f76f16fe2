/*
 * Models a group account that adds a set of member names to what the base system-account class
 * reads and writes. The names are read from a members element whose member children each carry a
 * name attribute, and they are written back in the same shape. Names enter through parsing or
 * addMember, leave through removeMember, and come out as an array from getMembers and
 * writeInternal. Every entry path drops duplicates, so each name is stored once.
 */
namespace com.minonex.dim.impl
{
	using System;
	using java.util;
	using com.minonex.dim.factory;

	public class DimGroupAccountImpl : AbstractDimSystemAccount, IDimGroupAccount
	{
		/// <summary>
		/// Used as a set: the keys are member names and every value is an empty-string placeholder.
		/// </summary>
		private Hashtable members;

		public DimGroupAccountImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			members = new Hashtable();
		}

		public DimGroupAccountImpl(String id, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(id, dim, parent)
		{
			members = new Hashtable();
		}

		public override String getElementName()
		{
			return "groupAccount";
		}

		/// <summary>
		/// The base class handles its own children first. Only a child named members is taken up
		/// here; other names fall through unchanged.
		/// </summary>
		public override void parseChildNode(IDimXmlNode child)
		{
			base.parseChildNode(child);

			String localName = child.getLocalName();

			if (localName != null && localName.Equals("members"))
			{
				parseMembers(child);
                        }
		}

		/// <summary>
		/// Children of members that are not named member are skipped.
		/// </summary>
		private void parseMembers(IDimXmlNode node)
		{
			Enumeration children = node.children();

			// parse all the members
			while (children.hasMoreElements())
			{
				// we only care about "member" node types
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				String localName = child.getLocalName();
				if (localName != null && localName.Equals("member"))
				{
					parseMember(child);
				}
			}
		}

		/// <summary>
		/// A member element with no name attribute at all adds nothing, while one whose name is
		/// blank or whitespace throws DimParseException. A name already in the set is ignored, so
		/// two member elements with the same name yield one entry.
		/// </summary>
		private void parseMember(IDimXmlNode node)
		{
			Enumeration attrEnum = node.attributes();

			while (attrEnum.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute) attrEnum.nextElement();
				String name = attribute.getLocalName();

				if (name != null && name.Equals("name"))
				{
					String nameValue = attribute.getValue();

					// name is required for each member
					if (nameValue == null || nameValue.Trim().Length == 0)
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new String[]{name, "name"}));
					}
					else
					{
						if (!members.containsKey(nameValue))
						{
							members.put(nameValue, "");
						}
					}
				}
			}
		}

		/* public interface methods */

		public virtual void addMember(String name)
		{
			// A blank name becomes an IllegalArgumentException handed to handleAsThrowable, and
			// adding an existing name is a no-op.
			try
			{
				// must have a name
				if (name == null || name.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"name"}));
				}
				else
				{
					// add only if not present yet
					if (!members.containsKey(name))
					{
						members.put(name, "");
					}
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Null or an unknown name is ignored rather than reported.
		/// </summary>
		public virtual void removeMember(String name)
		{
			try
			{
				if (name != null && members.containsKey(name))
				{
					members.remove(name);
				}
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Any failure goes to handleAsThrowable, and null is returned only if that handler
		/// returns.
		/// </summary>
		public virtual String[] getMembers()
		{
			try
			{
				return getMembersInternal();
			}
			catch (Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsThrowable(t);

				return null;
			}
		}

		/// <summary>
		/// Copies the keys into an array sized to the set, so two members give an array of length
		/// two. The order is whatever the Hashtable enumerates, not the order the names were added.
		/// </summary>
		private String[] getMembersInternal()
		{
			String[] theMembers = new String[members.size()];
			int count = 0;

			Enumeration keyEnum = members.keys();
			while (keyEnum.hasMoreElements())
			{
				theMembers[count] = (String) keyEnum.nextElement();
				count++;
			}

			return theMembers;
		}

		/* end public interface methods */

		public override void writeInternal(IDimXmlTextWriter writer)
		{
			// The base class writes its part before the members block is appended.
			base.writeInternal(writer);

			// With no members the members element is left out entirely rather than written empty.
			if (!members.isEmpty())
			{
				// <members>
				writer.writeStartElement("members");

				String[] theMembers = getMembersInternal();
				for (int count = 0; theMembers != null && count < theMembers.Length; count++)
				{
					// <member>
					writer.writeStartElement("member");

					writer.writeRequiredAttributeString("name", theMembers[count]);

					// </member>
					writer.writeEndElement();
				}

				// </members>
				writer.writeEndElement();
			}
		}
	}
}
