/*
 * Builds a configuration set from a manifest XML node. The node's local name selects one of
 * thirteen set types. The chosen set is constructed with the manifest and the given parent, then
 * parses the node itself. An unrecognized name raises a parse exception that quotes the name.
 */
using System;

using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;

namespace com.minonex.dim.impl
{
    [ComVisible(false)]
    public class DimConfigurationSetFactory
    {
        /// <summary>
        /// The parent object is passed unchanged to whichever set is built, so the new set is
        /// attached to it before parsing starts.
        /// </summary>
        public static IDimConfigurationSet parseConfigurationSet(factory.IDimXmlNode node, DeveloperInstallationManifestImpl dim, AbstractDimObject parent)
        {
            AbstractDimConfigurationSet configurationSet = null;
            String nodeName = node.getLocalName();
            // Names are matched exactly and case-sensitively against mixed spellings. For example,
            // "ASCIIFileUpdateSet" and "XMLFileUpdateSet" start in capitals while "fileSet" does
            // not, so a node named "asciiFileUpdateSet" would be rejected.
            if (nodeName.Equals("fileSet"))
            {
                configurationSet = new DimFileSetImpl(dim, parent);
            }
            else
            {
                if (nodeName.Equals("deviceDriver"))
                {
                    configurationSet = new DimDeviceDriverImpl(dim, parent);
                }
                else
                {
                    if (nodeName.Equals("dotNetAssembly"))
                    {
                        configurationSet = new DimDotNetAssemblyImpl(dim, parent);
                    }
                    else
                    {
                        if (nodeName.Equals("windowsService"))
                        {
                            configurationSet = new DimWindowsServiceImpl(dim, parent);
                        }
                        else
                        {
                            if (nodeName.Equals("fileTypeAssociationSet"))
                            {
                                configurationSet = new DimFileTypeAssociationSetImpl(dim, parent);
                            }
                            else
                            {
                                if (nodeName.Equals("ASCIIFileUpdateSet"))
                                {
                                    configurationSet = new DimASCIIFileUpdateSetImpl(dim, parent);
                                }
                                else
                                {
                                    if (nodeName.Equals("XMLFileUpdateSet"))
                                    {
                                        configurationSet = new DimXmlFileUpdateSetImpl(dim, parent);
                                    }
                                    else
                                    {
                                        if (nodeName.Equals("environmentVariableSet"))
                                        {
                                            configurationSet = new DimEnvironmentVariableSetImpl(dim, parent);
                                        }
                                        else
                                        {
                                            if (nodeName.Equals("windowsRegistryDataSet"))
                                            {
                                                configurationSet = new DimWindowsRegistryDataSetImpl(dim, parent);
                                            }
                                            else
                                            {
                                                if (nodeName.Equals("securityUpdateSet"))
                                                {
                                                    configurationSet = new DimSecurityUpdateSetImpl(dim, parent);
                                                }
                                                else
                                                {
                                                    if (nodeName.Equals("SQLScriptSet"))
                                                    {
                                                        configurationSet = new DimSQLScriptSetImpl(dim, parent);
                                                    }
                                                    else
                                                    {
                                                        if (nodeName.Equals("IISVirtualDirectorySet"))
                                                        {
                                                            configurationSet = new DimIISVirtualDirectorySetImpl(dim, parent);
                                                        }
                                                        else
                                                        {
                                                            if (nodeName.Equals("shortcutSet"))
                                                            {
                                                                configurationSet = new DimShortcutSetImpl(dim, parent);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A null value here means none of the thirteen names matched. The error is raised
            // before any object is constructed.
            if (configurationSet == null)
            {
                String errorMessage = LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.unknownConfigurationSetNode",
                                                                         new String[] { nodeName});
                throw new factory.DimParseException(errorMessage);
            }
            // Parsing happens only after construction, and any parse exception from the set
            // propagates unchanged to the caller.
            configurationSet.parse(node);
            return configurationSet;
        }
    }
} //namespace com.minonex.dim.impl
