/*
 * A configuration set of updates to one XML file, named by a path and optionally tied to an
 * IDimFile. It has create and remove flags and a collection of element updates keyed by XPath.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimXmlFileUpdateSet : com.minonex.dim.IDimConfigurationSet {
        /// <summary>
        /// The associated file and the file path are set separately.
        /// </summary>
        void setAssociatedFile(com.minonex.dim.IDimFile file);

        com.minonex.dim.IDimFile getAssociatedFile();

        void removeAssociatedFile();

        string getFilePath();

        void setFilePath(string filePath);

        bool isCreateOnInstall();

        void setCreateOnInstall(bool createOnInstall);

        bool isRemoveOnUninstall();

        void setRemoveOnUninstall(bool removeOnUninstall);

        /// <summary>
        /// Element updates are created from an XPath alone and looked up by it. Creating declares
        /// DuplicateKeyException, and deleting declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimXmlElementUpdate createXmlElementUpdate(string xPath);

        com.minonex.dim.IDimXmlElementUpdate getXmlElementUpdate(string xPath);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteXmlElementUpdate(com.minonex.dim.IDimXmlElementUpdate attribUpdate);

        com.minonex.dim.IDimXmlElementUpdate[] getXmlElementUpdates();
    }
}
