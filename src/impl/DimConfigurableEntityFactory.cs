/*
 * Builds a configurable entity from a manifest XML node. The node's local name selects one of six
 * entity types, and the new entity then parses the rest of the node itself. An unrecognized name
 * raises a parse exception that quotes the name.
 */
using System;

using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;

namespace com.minonex.dim.impl
{
    [ComVisible(false)]
    public class DimConfigurableEntityFactory
    {
        /// <summary>
        /// Names are compared exactly and case-sensitively. For example, "fileSystem" creates a
        /// file-system entity, while "FileSystem" falls through to the error.
        /// </summary>
        public static IDimConfigurableEntity parseConfigurableEntity(factory.IDimXmlNode node, DeveloperInstallationManifestImpl dim)
        {
            AbstractDimConfigurableEntity configurableEntity = null;
            String nodeName = node.getLocalName();
            if (nodeName.Equals("fileSystem"))
            {
                configurableEntity = new DimFileSystemImpl(dim);
            }
            else
            {
                if (nodeName.Equals("environment"))
                {
                    configurableEntity = new DimEnvironmentImpl(dim);
                }
                else
                {
                    if (nodeName.Equals("windowsRegistry"))
                    {
                        configurableEntity = new DimWindowsRegistryImpl(dim);
                    }
                    else
                    {
                        if (nodeName.Equals("security"))
                        {
                            configurableEntity = new DimSecurityImpl(dim);
                        }
                        else
                        {
                            if (nodeName.Equals("databaseServers"))
                            {
                                configurableEntity = new DimDatabaseServersImpl(dim);
                            }
                            else
                            {
                                if (nodeName.Equals("webServers"))
                                {
                                    configurableEntity = new DimWebServersImpl(dim);
                                }
                            }
                        }
                    }
                }
            }
            // Still null here only when no name matched, so construction never happens for unknown
            // nodes.
            if (configurableEntity == null)
            {
                String errorMessage = LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.unknownConfigurableEntityNode",
                                                                         new String[] { nodeName});
                throw new factory.DimParseException(errorMessage);
            }
            // The entity is created empty and fills its fields from the same node. Parse
            // exceptions from it propagate to the caller.
            configurableEntity.parse(node);
            return configurableEntity;
        }
    }
} //namespace com.minonex.dim.impl
