/*
 * Holds registry-free COM settings: an on/off flag, the manifest file's uuid and source path, and
 * a list of associated COM module files. That list is managed through add, remove, remove-all and
 * an array getter.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimRegistryFreeCOMInfo : com.minonex.dim.IDimObject {
        void setUseRegistryFreeCOM(bool useRegistryFreeCOM);

        bool useRegistryFreeCOM();

        /// <summary>
        /// Setting the manifest uuid declares DuplicateKeyException, while the source path setter
        /// declares nothing.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setManifestFileUuid(string uuid);

        string getManifestFileUuid();

        void setManifestFileSource(string sourcePath);

        string getManifestFileSource();

        /// <summary>
        /// Modules are passed as IDimFile objects, not as paths.
        /// </summary>
        void addAssociatedCOMModule(com.minonex.dim.IDimFile file);

        void removeAssociatedCOMModule(com.minonex.dim.IDimFile file);

        void removeAllAssociatedCOMModules();

        com.minonex.dim.IDimFile[] getAssociatedCOMModules();
    }
}
