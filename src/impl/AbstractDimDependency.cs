/*
 * Holds the shared state of a manifest dependency (its identifier, display name and relationship
 * type) and maps that state to and from XML attributes. While reading, parseAttribute fills the
 * fields from each attribute, and validateParse then checks that an identifier was supplied.
 * Setters check their input, and any exception they raise is routed to handler methods of the base
 * class. On output, writeAttributes emits the same three attribute names the parser reads, and the
 * class adds no child elements in either direction.
 */
using System;
using com.minonex.dim;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	[JavaInterfaces("1;com/minonex/dim/IDimDependency;")]
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaFlags(0x420)]
	public abstract class AbstractDimDependency : AbstractExtensibleDimObject, IDimDependency
	{
		/// <summary>
		/// Has no initializer, so it is null, and a new dependency's name stays null until it is
		/// parsed or set.
		/// </summary>
		private static readonly string DEFAULT_NAME_VALUE;

		private static readonly DependencyRelationshipType DEFAULT_RELATIONSHIP_TYPE_VALUE = DependencyRelationshipType.REQUIRES;

		private string id;

		private string name;

		private DependencyRelationshipType relationshipType;

		[JavaFlags(4)]
		public AbstractDimDependency(DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			this.name = DEFAULT_NAME_VALUE;
			this.relationshipType = DEFAULT_RELATIONSHIP_TYPE_VALUE;
			// An empty identifier here is only a placeholder: validateParse rejects it unless an
			// ID attribute replaces it.
			this.id = "";
		}

		[JavaFlags(4)]
		public AbstractDimDependency(string id, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
			: base(dim, parent)
		{
			this.name = AbstractDimDependency.DEFAULT_NAME_VALUE;
			this.relationshipType = AbstractDimDependency.DEFAULT_RELATIONSHIP_TYPE_VALUE;
			this.id = id;
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseAttribute(com.minonex.dim.factory.IDimXmlAttribute attrib)
		{
			string localName = attrib.getLocalName();
			// Attribute names other than the three checked here are ignored without error.
			if ((StringImpl.equals(localName, (Object)"ID")))
			{
				this.id = attrib.getValue();
			}
			else
			{
				if ((StringImpl.equals(localName, (Object)"name")))
				{
					this.name = attrib.getValue();
				}
				else
				{
					if ((StringImpl.equals(localName,(Object)"relationship")))
					{

						{
							String value = attrib.getValue();
							// REQUIRES is the only accepted value, so any other relationship
							// string, e.g. one differing only in case, throws with the attribute
							// name and the offending value.
							if ((StringImpl.equals(DependencyRelationshipType.REQUIRES.getXmlString(),
								value)))
							{
								this.relationshipType = DependencyRelationshipType.REQUIRES;
							}
							else
							{
								
								throw new com.minonex.dim.factory.DimParseException(
									LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources",
										"parseError.invalidEnumerationValue", new String[]
										{ 
										localName,
										 value
										
										}));
							}
						}
					}
				}
			}
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void parseChildNode(com.minonex.dim.factory.IDimXmlNode node)
		{
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateParse(com.minonex.dim.factory.IDimXmlNode baseNode)
		{
			// Trimming makes a whitespace-only identifier such as "  " count as missing, the same
			// as null.
			if (this.id == null || StringImpl.length(StringImpl.trim(this.id)) == 0)
			{
				
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve(
					"com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", new String[]
					{ 
					baseNode.getLocalName(),
					 "ID"
					}));
			}
		}

		public virtual String getId()
		{
			return this.id;
		}

		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setId(String id)
		{
			try
			{
				if (id == null || StringImpl.length(StringImpl.trim(id)) == 0)
				{
					
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[] { "id" }));
				}
				// Setting the current identifier again is a no-op, so changeUniqueIdentifier is
				// not called.
				if (!(StringImpl.equals(id, this.id)))
				{
					// Runs before the assignment, so if it throws, the old identifier is kept.
					this.changeUniqueIdentifier(id, this.id, "id");
					this.id = id;
				}
			}
			catch (System.Exception caught)
			{
				// Every exception, including the IllegalArgumentException for a blank id, is
				// wrapped and passed to the duplicate-key handler.
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(caught);
				this.handleAsDuplicateKeyException(t);
			}
		}

		public virtual String getName()
		{
			return this.name;
		}

		public virtual void setName(String name)
		{
			this.name = name;
		}

		public virtual DependencyRelationshipType getRelationshipType()
		{
			return this.relationshipType;
		}

		public virtual void setRelationshipType(DependencyRelationshipType type)
		{
			try
			{
				if (type == null)
				{
					
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new String[] { "type" }));
				}
				this.relationshipType = type;
			}
			catch (System.Exception caught)
			{
				java.lang.Throwable t = ThrowableWrapper.wrapThrowable(caught);
				// Null and any other failure are passed to the general handler rather than
				// propagated directly.
				this.handleAsThrowable(t);
			}
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeAttributes(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
			// The identifier is written as required, while name and relationship are written with
			// the constructors' defaults as the third argument.
			writer.writeRequiredAttributeString("ID", this.id);
			writer.writeAttributeString("name", this.name, AbstractDimDependency.DEFAULT_NAME_VALUE);
			writer.writeAttributeString("relationship", this.relationshipType.getXmlString(), AbstractDimDependency.DEFAULT_RELATIONSHIP_TYPE_VALUE.getXmlString());
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public override void writeInternal(com.minonex.dim.factory.IDimXmlTextWriter writer)
		{
		}
	}
}
