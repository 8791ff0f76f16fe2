/*
 * Describes an update to the XML element selected by an XPath. It covers the element's content,
 * create-on-install and remove-on-uninstall flags, and a collection of attribute updates.
 * Attribute updates can be created, looked up by name, deleted singly or all together, and listed.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimXmlElementUpdate : com.minonex.dim.IDimObject {
        string getXPath();

        /// <summary>
        /// Changing the XPath declares DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setXPath(string xPath);

        string getElementContent();

        void setElementContent(string elementContent);

        bool isCreateOnInstall();

        void setCreateOnInstall(bool createOnInstall);

        bool isRemoveOnUninstall();

        void setRemoveOnUninstall(bool removeOnUninstall);

        /// <summary>
        /// Attribute updates are created here from a name and a value. Creating declares
        /// DuplicateKeyException, and deleting declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimXmlAttributeUpdate createXmlAttributeUpdate(string name, string value);

        com.minonex.dim.IDimXmlAttributeUpdate getXmlAttributeUpdate(string name);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteXmlAttributeUpdate(com.minonex.dim.IDimXmlAttributeUpdate attribUpdate);

        com.minonex.dim.IDimXmlAttributeUpdate[] getXmlAttributeUpdates();

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteAllXmlAttributeUpdates();
    }
}
