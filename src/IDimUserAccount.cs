/*
 * Extends IDimSystemAccount with user-only data: password, full name, home directory, logon
 * script, disabled and password-change flags, and group memberships.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimSystemAccount;")]
    public interface IDimUserAccount : com.minonex.dim.IDimSystemAccount {
        string getPassword();

        void setPassword(string password);

        string getFullName();

        void setFullName(string fullName);

        string getHomeDirectory();

        void setHomeDirectory(string homeDirectory);

        bool isDisabled();

        void setDisabled(bool isDisabled);

        bool isPasswordChangeRequired();

        void setPasswordChangeRequired(bool isPasswordChangeRequired);

        string getLogonScript();

        void setLogonScript(string logonScript);

        /// <summary>
        /// Groups are referenced by name strings, not by IDimGroupAccount objects, and getGroups
        /// lists them as a string array.
        /// </summary>
        void addGroup(string name);

        void removeGroup(string name);

        string[] getGroups();
    }
}
