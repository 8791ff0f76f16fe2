/*
 * An IDimSystemAccount that also carries an operation type from
 * WindowsLSAPrivilegeUpdateOperationType. IDimSecurityUpdateSet creates these from a name and an
 * operation type.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimSystemAccount;")]
    public interface IDimWindowsLSAPrivilegeUpdate : com.minonex.dim.IDimSystemAccount {
        com.minonex.dim.WindowsLSAPrivilegeUpdateOperationType getOperationType();

        void setOperationType(com.minonex.dim.WindowsLSAPrivilegeUpdateOperationType type);
    }
}
