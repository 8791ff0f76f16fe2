/*
 * A configuration set that groups account changes: group accounts, user accounts and Windows LSA
 * privilege updates, plus an optional associated file. Each of the three collections uses the same
 * pattern of create, get by name, delete and list. Unlike most sets here, these collections are
 * keyed by name rather than uuid.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimSecurityUpdateSet : com.minonex.dim.IDimConfigurationSet {
        /// <summary>
        /// The associated file is a single IDimFile slot, cleared by removeAssociatedFile.
        /// </summary>
        void setAssociatedFile(com.minonex.dim.IDimFile file);

        com.minonex.dim.IDimFile getAssociatedFile();

        void removeAssociatedFile();

        /// <summary>
        /// For all three collections, creation declares DuplicateKeyException and deletion declares
        /// DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimGroupAccount createGroupAccount(string name);

        com.minonex.dim.IDimGroupAccount getGroupAccount(string name);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteGroupAccount(com.minonex.dim.IDimGroupAccount group);

        com.minonex.dim.IDimGroupAccount[] getGroupAccounts();

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimUserAccount createUserAccount(string name);

        com.minonex.dim.IDimUserAccount getUserAccount(string name);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteUserAccount(com.minonex.dim.IDimUserAccount user);

        com.minonex.dim.IDimUserAccount[] getUserAccounts();

        /// <summary>
        /// Privilege updates need an operation type as well as a name at creation, whereas group
        /// and user accounts need only a name.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimWindowsLSAPrivilegeUpdate createWindowsLSAPrivilegeUpdate(string name, com.minonex.dim.WindowsLSAPrivilegeUpdateOperationType operationType);

        com.minonex.dim.IDimWindowsLSAPrivilegeUpdate getWindowsLSAPrivilegeUpdate(string name);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteWindowsLSAPrivilegeUpdate(com.minonex.dim.IDimWindowsLSAPrivilegeUpdate update);

        com.minonex.dim.IDimWindowsLSAPrivilegeUpdate[] getWindowsLSAPrivilegeUpdates();
    }
}
