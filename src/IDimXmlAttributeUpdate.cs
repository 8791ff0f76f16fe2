/*
 * Describes an update to one XML attribute: its name, its value, and separate operation types for
 * install and uninstall.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimXmlAttributeUpdate : com.minonex.dim.IDimObject {
        string getName();

        /// <summary>
        /// Renaming declares DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);

        string getValue();

        void setValue(string value);

        /// <summary>
        /// Install and uninstall share one enum type but are stored and set independently.
        /// </summary>
        com.minonex.dim.XmlAttributeUpdateOperationType getInstallOperationType();

        void setInstallOperationType(com.minonex.dim.XmlAttributeUpdateOperationType type);

        com.minonex.dim.XmlAttributeUpdateOperationType getUninstallOperationType();

        void setUninstallOperationType(com.minonex.dim.XmlAttributeUpdateOperationType type);
    }
}
