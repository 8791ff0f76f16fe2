/*
 * A configurable entity that owns security update sets and offers create, lookup by uuid, delete
 * and list operations for them.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurableEntity;")]
    public interface IDimSecurity : com.minonex.dim.IDimConfigurableEntity {
        /// <summary>
        /// The parameterless overload leaves the uuid to the implementation, while the next one
        /// takes it from the caller. Both declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSecurityUpdateSet createSecurityUpdateSet();

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSecurityUpdateSet createSecurityUpdateSet(string uuid);

        com.minonex.dim.IDimSecurityUpdateSet getSecurityUpdateSet(string uuid);

        /// <summary>
        /// Delete takes the set object rather than a uuid and declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteSecurityUpdateSet(com.minonex.dim.IDimSecurityUpdateSet updateSet);

        com.minonex.dim.IDimSecurityUpdateSet[] getSecurityUpdateSets();
    }
}
