/*
 * Describes a system account: name, scope type, authority, description, and a set of Windows LSA
 * privileges. Privileges are edited by adding or removing one privilege type at a time.
 * IDimUserAccount and IDimWindowsLSAPrivilegeUpdate both extend this interface.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimSystemAccount : com.minonex.dim.IDimObject {
        string getName();

        /// <summary>
        /// Renaming declares DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);

        com.minonex.dim.SystemAccountScopeType getAccountScopeType();

        void setAccountScopeType(com.minonex.dim.SystemAccountScopeType accountScopeType);

        string getAuthority();

        void setAuthority(string authority);

        string getDescription();

        void setDescription(string description);

        /// <summary>
        /// Privileges are enum values, and getWindowsLSAPrivileges returns them as an array.
        /// </summary>
        void addWindowsLSAPrivilege(com.minonex.dim.WindowsLSAPrivilegeType privilegeType);

        void removeWindowsLSAPrivilege(com.minonex.dim.WindowsLSAPrivilegeType privilegeType);

        com.minonex.dim.WindowsLSAPrivilegeType[] getWindowsLSAPrivileges();
    }
}
