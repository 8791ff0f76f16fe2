/*
 * A configuration set for one registry data source: the .reg file path, an optional associated
 * IDimFile, and a 64-bit flag.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimWindowsRegistryDataSet : com.minonex.dim.IDimConfigurationSet {
        void setSourceRegFile(string sourceRegFile);

        string getSourceRegFile();

        void setAssociatedFile(com.minonex.dim.IDimFile file);

        com.minonex.dim.IDimFile getAssociatedFile();

        void removeAssociatedFile();

        /// <summary>
        /// The 64-bit flag is a plain boolean, read with is64Bit and written with set64Bit.
        /// </summary>
        bool is64Bit();

        void set64Bit(bool is64Bit);
    }
}
