/*
 * A configurable entity that owns Windows registry data sets, each created from a source .reg
 * file, with create, get by uuid, delete and list operations.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurableEntity;")]
    public interface IDimWindowsRegistry : com.minonex.dim.IDimConfigurableEntity {
        /// <summary>
        /// This overload takes only the source file, while the next one also takes the uuid. Both
        /// declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimWindowsRegistryDataSet createWindowsRegistryDataSet(string sourceRegFile);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimWindowsRegistryDataSet createWindowsRegistryDataSet(string uuid, string sourceRegFile);

        com.minonex.dim.IDimWindowsRegistryDataSet getWindowsRegistryDataSet(string uuid);

        /// <summary>
        /// Delete takes the data set object and declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteWindowsRegistryDataSet(com.minonex.dim.IDimWindowsRegistryDataSet dataSet);

        com.minonex.dim.IDimWindowsRegistryDataSet[] getWindowsRegistryDataSets();
    }
}
