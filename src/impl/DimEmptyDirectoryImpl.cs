/*
 * Models an empty directory entry with a uuid, a required name and optional comments. The
 * constructors set the fields through configureObject. parse checks the uuid and name attributes,
 * registers the uuid in the shared uuid cache, reads the comments child and applies all values at
 * once. write emits the same shape, and delete removes the uuid from the cache again.
 */
using System;
using vjsharp = com.ms.vjsharp;

namespace com.minonex.dim.impl
{
	using IDimEmptyDirectory = com.minonex.dim.IDimEmptyDirectory;
	using DimException = com.minonex.dim.DimException;
	using DuplicateKeyException = com.minonex.dim.DuplicateKeyException;
	using IDimXmlNode = com.minonex.dim.factory.IDimXmlNode;
	using DimWriteException = com.minonex.dim.factory.DimWriteException;
	using IDimXmlTextWriter = com.minonex.dim.factory.IDimXmlTextWriter;

	[System.Runtime.InteropServices.ComVisible(false)]
	[vjsharp.cor.JavaInterfaces(
			 "1;com/minonex/dim/IDimEmptyDirectory;")]
	[vjsharp.cor.JavaFlags(32)]
	public class DimEmptyDirectoryImpl : AbstractDimObject, IDimEmptyDirectory
	{

		/// <summary>
		/// This field is never assigned, so it is null. A new entry therefore has no comments, and
		/// write leaves the comments element out.
		/// </summary>
		private static readonly System.String DEFAULT_COMMENTS_VALUE;

		// attributes
		private System.String uuid;

		// members
		private System.String name;
		private System.String comments;

		/// <summary> 
		/// DimEmptyDirectoryImpl default constructor.
		/// </summary>
		[vjsharp.cor.JavaFlags(4)]
		public DimEmptyDirectoryImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: this("", "", dim, parent)
		{
		}

		/// <summary> 
		/// Method sets the basic element attributes.
		/// </summary>
		[vjsharp.cor.JavaFlags(4)]
		public DimEmptyDirectoryImpl(System.String id, System.String name, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			// The default constructor passes "" for both the uuid and the name. Neither is
			// registered here, and parse would reject both.
			configureObject(id, name, DEFAULT_COMMENTS_VALUE);
		}

		/// <summary> 
		/// Method sets the basic element attributes.
		/// </summary>
		private void configureObject(System.String id, System.String name, System.String comments)
		{
			this.uuid = id;
			this.name = name;
			this.comments = comments;
		}

		/// <summary>
		/// Reads the uuid and name attributes and the comments child that write emits. Both
		/// attributes are required; the uuid is registered in the uuid cache as setUuid does.
		/// </summary>
		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void parse(IDimXmlNode node)
		{
			System.String uuid = null;
			System.String name = null;
			System.String comments = DEFAULT_COMMENTS_VALUE;
			java.util.Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
				com.minonex.dim.factory.IDimXmlAttribute attribute = (com.minonex.dim.factory.IDimXmlAttribute)attributes.nextElement();
				System.String localName = attribute.getLocalName();
				if (localName != null)
				{
					if (vjsharp.lang.StringImpl.equals(localName, "uuid"))
						uuid = attribute.getValue();
					else if (vjsharp.lang.StringImpl.equals(localName, "name"))
						name = attribute.getValue();
				}
			}
			if (uuid == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(uuid)) == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "uuid" }));
			}
			// The name is checked before the uuid is added to the cache, so a missing name leaves
			// the cache unchanged.
			if (name == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(name)) == 0)
			{
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new System.String[] { node.getLocalName(), "name" }));
			}
			try
			{
				getUuidCache().addUuid(uuid, "uuid");
			}
			catch (DuplicateKeyException dke)
			{
				throw new com.minonex.dim.factory.DimParseException(dke);
			}
			catch (java.lang.IllegalArgumentException iae)
			{
				throw new com.minonex.dim.factory.DimParseException(iae);
			}
			java.util.Enumeration children = node.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)children.nextElement();
				System.String childName = child.getLocalName();
				// If there are several comments children, the last one wins. Without any, comments
				// stays null.
				if (childName != null && vjsharp.lang.StringImpl.equals(childName, "comments"))
					comments = child.getInnerText();
			}
			configureObject(uuid, name, comments);
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void delete()
		{
			// remove uuid from UuidCache
			base.delete();
			getUuidCache().removeUuid(uuid);
		}

		public virtual System.String getUuid()
		{
			return uuid;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setUuid(System.String uuid)
		{
			try
			{
				if (uuid == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(uuid)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "uuid" }));
				}
				// Setting the same uuid does nothing. Otherwise the new uuid is added before the
				// old one is removed, so a duplicate throws while the old registration and field
				// are still intact.
				if (!vjsharp.lang.StringImpl.equals(uuid, this.uuid))
				{
					getUuidCache().addUuid(uuid, "uuid");
					getUuidCache().removeUuid(this.uuid);
					changeUniqueIdentifier(uuid, this.uuid, "uuid");
					this.uuid = uuid;
				}
			}
			catch (System.Exception rte)
			{
				handleAsDuplicateKeyException(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		public virtual void setName(System.String name)
		{
			try
			{
				// A blank name is rejected through handleAsThrowable, and the current name is
				// kept.
				if (name == null || vjsharp.lang.StringImpl.length(vjsharp.lang.StringImpl.trim(name)) == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[] { "name" }));
				}
				this.name = name;
			}
			catch (System.Exception rte)
			{
				handleAsThrowable(vjsharp.lang.ThrowableWrapper.wrapThrowable(rte));
			}
		}

		public virtual System.String getName()
		{
			return name;
		}

		public virtual System.String getComments()
		{
			return comments;
		}

		/// <summary> 
		/// Sets the comment.
		/// </summary>
		public virtual void setComments(System.String comments)
		{
			// null is accepted and clears the comments, so write then leaves out the comments
			// element.
			this.comments = comments;
		}

		[vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[vjsharp.cor.JavaFlags(4)]
		public override void write(IDimXmlTextWriter writer)
		{
			writer.writeRequiredAttributeString("uuid", uuid);
			writer.writeRequiredAttributeString("name", name);

			// Only null suppresses the element; an empty string still produces an empty comments
			// element.
			if (comments != null)
			{
				writer.writeStartElement("comments");
				writer.writeString(comments);
				writer.writeEndElement();
			}
		}
	}
}
