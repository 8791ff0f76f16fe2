/*
 * A configurable entity that owns IIS virtual directory sets, with create, get by uuid, delete and
 * list operations.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurableEntity;")]
    public interface IDimWebServers : com.minonex.dim.IDimConfigurableEntity {
        /// <summary>
        /// Without an argument, the uuid is left to the implementation, while the next overload
        /// takes it from the caller. Both declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimIISVirtualDirectorySet createIISVirtualDirectorySet();

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimIISVirtualDirectorySet createIISVirtualDirectorySet(string uuid);

        com.minonex.dim.IDimIISVirtualDirectorySet getIISVirtualDirectorySet(string uuid);

        /// <summary>
        /// Delete takes the set object and declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteIISVirtualDirectorySet(com.minonex.dim.IDimIISVirtualDirectorySet virtualDirectorySet);

        com.minonex.dim.IDimIISVirtualDirectorySet[] getIISVirtualDirectorySets();
    }
}
