/*
 * Holds IIS application settings: an execute-permissions level, an application-protection level
 * and a set of application mappings keyed by file extension. parse reads both levels from
 * attributes, matching each value against the XML strings of the known constants, and builds one
 * mapping object per applicationMapping child. write emits the same shape, and shouldWrite lets
 * the element be skipped when nothing differs from the defaults. Mappings live in the nested
 * ApplicationMappingCache, which rejects a second mapping for the same extension, and the public
 * create, get, delete and list methods all go through it. Public methods route exceptions to the
 * base class handlers instead of letting them escape directly.
 */
using System;
using java.util;
using com.minonex.dim.factory;

namespace com.minonex.dim.impl
{
	public class DimIISApplicationInfoImpl : AbstractDimObject, IDimIISApplicationInfo
	{
		/// <summary>
		/// These defaults are shared by the constructor, parse, shouldWrite and write, so the value
		/// parse assumes for a missing attribute is the same one write and shouldWrite compare
		/// against.
		/// </summary>
		private static readonly IISExecutePermissionsType DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE = IISExecutePermissionsType.SCRIPTS_ONLY;
		private static readonly IISApplicationProtectionType DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE = IISApplicationProtectionType.MEDIUM;

		private IISExecutePermissionsType executePermissionsType;
		private IISApplicationProtectionType appProtectionType;
		/// <summary>
		/// Owns every mapping under this object. It is created once in the constructor, and parse
		/// adds to it rather than replacing it.
		/// </summary>
		private ApplicationMappingCache appMappingCache;

		public DimIISApplicationInfoImpl(DeveloperInstallationManifestImpl dim,
			AbstractDimObject parent) : base(dim,parent)
		{
			executePermissionsType = DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE;
			appProtectionType = DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE;
			appMappingCache = new ApplicationMappingCache(this);
			configureObject(DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE, DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE);
		}

		private void configureObject(IISExecutePermissionsType executePermissionsType, IISApplicationProtectionType appProtectionType)
		{
			this.executePermissionsType = executePermissionsType;
			this.appProtectionType = appProtectionType;
		}

		/// <summary>
		/// Attribute values are held in locals and applied by configureObject at the end, so an
		/// invalid attribute leaves the current levels unchanged. Mappings, however, enter the
		/// cache as each child is parsed.
		/// </summary>
		public override void parse(IDimXmlNode node)
		{
			IISExecutePermissionsType executePermissionsAttr = DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE;
			IISApplicationProtectionType appProtectionAttr = DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE;

			Enumeration attrEnum = node.attributes();
			while (attrEnum.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute)attrEnum.nextElement();
				String attrName = attribute.getLocalName();
				// Attributes with other names are ignored, and an absent one keeps its default.
				if (attrName.Equals("executePermissions"))
				{
					String value = attribute.getValue();
					if (IISExecutePermissionsType.NONE.getXmlString().Equals(value))
					{
						executePermissionsAttr = IISExecutePermissionsType.NONE;
					}
					else if (IISExecutePermissionsType.SCRIPTS_ONLY.getXmlString().Equals(value))
					{
						executePermissionsAttr = IISExecutePermissionsType.SCRIPTS_ONLY;
					}
					else if (IISExecutePermissionsType.SCRIPTS_AND_EXECUTABLES.getXmlString().Equals(value))
					{
						executePermissionsAttr = IISExecutePermissionsType.SCRIPTS_AND_EXECUTABLES;
					}
					else
					{
						// A value matching none of the three constants' XML strings fails the
						// parse, and the message names both the attribute and the offending value.
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new String[]{attrName, value}));
					}
				}
				else if (attrName.Equals("appProtection"))
				{
					String value = attribute.getValue();
					if (IISApplicationProtectionType.LOW.getXmlString().Equals(value))
					{
						appProtectionAttr = IISApplicationProtectionType.LOW;
					}
					else if (IISApplicationProtectionType.MEDIUM.getXmlString().Equals(value))
					{
						appProtectionAttr = IISApplicationProtectionType.MEDIUM;
					}
					else if (IISApplicationProtectionType.HIGH.getXmlString().Equals(value))
					{
						appProtectionAttr = IISApplicationProtectionType.HIGH;
					}
					else
					{
						throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.invalidEnumerationValue", new String[]{attrName, value}));
					}
				}
			}
			//element content
			Enumeration thisEnum = node.children();
			while (thisEnum.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode)thisEnum.nextElement();
				String localName = child.getLocalName();
				// Child elements with other names are skipped.
				if (localName != null && localName.Equals("applicationMapping"))
				{
					DimIISApplicationMappingImpl appMapping = new DimIISApplicationMappingImpl(getDimImpl(), this);
					appMapping.parse(child);
					try
					{
						// A second child whose extension is already in the cache makes store throw
						// DuplicateKeyException, which is rethrown as a parse error. Mappings
						// stored from earlier children stay in the cache.
						appMappingCache.store(appMapping);
					}
					catch (DuplicateKeyException duplicateKeyException)
					{
						DuplicateKeyException dupKeyException = duplicateKeyException;
						throw new DimParseException(dupKeyException);
					}
				}
			}
			// all is fine, now save attribute values internally
			configureObject(executePermissionsAttr, appProtectionAttr);
		}

		public virtual IISExecutePermissionsType getExecutePermissionsType()
		{
			return executePermissionsType;
		}

		/// <summary>
		/// Only null is rejected. It raises IllegalArgumentException inside the try so that it
		/// reaches handleAsThrowable like any other failure, and the field keeps its previous
		/// value.
		/// </summary>
		public virtual void setExecutePermissionsType(IISExecutePermissionsType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new String[]{"type"}));
				}
				else
				{
					executePermissionsType = type;
				}
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		public virtual IISApplicationProtectionType getAppProtectionType()
		{
			return appProtectionType;
		}

		/// <summary>
		/// Follows the same null rule and error route as setExecutePermissionsType.
		/// </summary>
		public virtual void setAppProtectionType(IISApplicationProtectionType type)
		{
			try
			{
				if (type == null)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.null", new String[]{"type"}));
				}
				else
				{
					appProtectionType = type;
				}
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Both arguments must be non-blank, and extension is checked first. The mapping is built
		/// before store is called; a duplicate extension makes store throw, so the new object is
		/// not kept. That failure goes to handleAsDuplicateKeyException, and null is returned if
		/// the handler returns.
		/// </summary>
		public virtual IDimIISApplicationMapping createApplicationMapping(String extension, String exePath)
		{
			DimIISApplicationMappingImpl addme;
			try
			{
				if (extension == null || extension.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"extension"}));
				}
				else if (exePath == null || exePath.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"exePath"}));
				}
				addme = new DimIISApplicationMappingImpl(extension, exePath, getDimImpl(), this);
				appMappingCache.store(addme);

				return addme;
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsDuplicateKeyException(t);

				return null;
			}

		}

		/// <summary>
		/// The lookup key is the extension exactly as passed, since the cache's generateKey returns
		/// it unchanged.
		/// </summary>
		public virtual IDimIISApplicationMapping getApplicationMapping(String extension)
		{
			try
			{
				if (extension == null || extension.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new String[]{"extension"}));
				}

				return (IDimIISApplicationMapping)appMappingCache.retrieve(extension);
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);

				return null;
			}
		}

		/// <summary>
		/// Null is ignored. validateDeletion runs first, so a refused deletion throws before the
		/// cache is touched; only then is the mapping removed from the cache and deleted. An
		/// argument of any type other than DimIISApplicationMappingImpl fails the cast and goes to
		/// handleAsDimException.
		/// </summary>
		public virtual void deleteApplicationMapping(IDimIISApplicationMapping appMapping)
		{
			try
			{
				if (appMapping != null)
				{
					((DimIISApplicationMappingImpl)appMapping).validateDeletion();
					appMappingCache.remove(appMapping);
					((DimIISApplicationMappingImpl)appMapping).delete();
				}
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsDimException(t);
			}
		}

		public virtual IDimIISApplicationMapping[] getApplicationMappings()
		{
			try
			{
				return getApplicationMappingsInternal();
			}
			catch (Exception ex)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(ex);
				handleAsThrowable(t);

				return null;
			}
		}

		/// <summary>
		/// Sizes the array from the cache before filling it from the cache's elements, so three
		/// mappings give a result of length three.
		/// </summary>
		private IDimIISApplicationMapping[] getApplicationMappingsInternal()
		{
			IDimIISApplicationMapping[] mythings = new IDimIISApplicationMapping[appMappingCache.size()];
			int count = 0;
			Enumeration thisEnum = appMappingCache.elements();
			while (thisEnum.hasMoreElements())
			{
				mythings[count++] = (IDimIISApplicationMapping)thisEnum.nextElement();
			}

			return mythings;
		}

		// Written only when a property differs from its default or application mappings exist
		public override bool shouldWrite()
		{
			// The comparisons use reference equality. parse only ever assigns the shared
			// constants, so a parsed value equal to the default is the same instance. For example,
			// a parsed appProtection matching HIGH makes this return true even with no mappings.
			if (executePermissionsType == DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE && appProtectionType == DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE && appMappingCache.isEmpty())
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public override void write(IDimXmlTextWriter writer)
		{
			// Both attributes are written before any child element is started, since attributes
			// belong to the still-open start tag. Each one is passed along with its default's XML
			// string.
			writer.writeAttributeString("executePermissions", executePermissionsType.getXmlString(), DEFAULT_EXECUTE_PERMISSIONS_TYPE_VALUE.getXmlString());
			writer.writeAttributeString("appProtection", appProtectionType.getXmlString(), DEFAULT_APPLICATION_PROTECTION_TYPE_VALUE.getXmlString());
			Enumeration appMappingsEnum = appMappingCache.elements();
			while (appMappingsEnum.hasMoreElements())
			{
				DimIISApplicationMappingImpl appMap = (DimIISApplicationMappingImpl)appMappingsEnum.nextElement();
				// Mappings whose shouldWrite returns false are skipped, so no applicationMapping
				// element is emitted for them.
				if (appMap.shouldWrite())
				{
					// <applicationMapping>
					writer.writeStartElement("applicationMapping");

					appMap.write(writer);

					// </applicationMapping>
					writer.writeEndElement();
				}
			}
		}

		/// <summary>
		/// Keys mappings by their extension with no transformation of the string.
		/// getRawIdentifierName supplies the name of that identifying property.
		/// </summary>
		private class ApplicationMappingCache : DimObjectCache
		{
			private DimIISApplicationInfoImpl parent;
			public override String generateKey(String rawIdentifier)
			{
				return rawIdentifier;
			}

			public override String obtainRawIdentifier(Object obj)
			{
				return ((IDimIISApplicationMapping)obj).getExtension();
			}

			public override String getRawIdentifierName()
			{
				return "extension";
			}

			public ApplicationMappingCache(DimIISApplicationInfoImpl parent)
			{
				this.parent = parent;
			}
		}
	}
}
