/*
 * Describes a Windows service as a file set: the service's executable file, its names, and its
 * service, start and error-control types. It also covers the description, load order group,
 * dependencies, arguments, desktop interaction and logon account.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimFileSetBase;")]
    public interface IDimWindowsService : com.minonex.dim.IDimFileSetBase {
        /// <summary>
        /// The service file is given as an IDimFile object, not a path.
        /// </summary>
        void setWindowsServiceFile(com.minonex.dim.IDimFile file);

        com.minonex.dim.IDimFile getWindowsServiceFile();

        string getServiceName();

        void setServiceName(string serviceName);

        string getDisplayName();

        void setDisplayName(string displayName);

        com.minonex.dim.WindowsServiceType getServiceType();

        void setServiceType(com.minonex.dim.WindowsServiceType serviceType);

        com.minonex.dim.WindowsServiceStartType getStartType();

        void setStartType(com.minonex.dim.WindowsServiceStartType startType);

        com.minonex.dim.WindowsServiceErrorControlType getErrorControlType();

        void setErrorControlType(com.minonex.dim.WindowsServiceErrorControlType errorControlType);

        string getDescription();

        void setDescription(string description);

        string getLoadOrderGroup();

        void setLoadOrderGroup(string loadOrderGroup);

        /// <summary>
        /// Dependencies come in two lists, one on other services and one on load order groups. Both
        /// are referenced by name string, edited one entry at a time and read back as arrays.
        /// </summary>
        void addServiceDependency(string serviceName);

        void removeServiceDependency(string serviceName);

        string[] getServiceDependencies();

        void addLoadOrderGroupDependency(string loadOrderGroupName);

        void removeLoadOrderGroupDependency(string loadOrderGroupName);

        string[] getLoadOrderGroupDependencies();

        string getArguments();

        void setArguments(string arguments);

        bool isInteractWithDesktop();

        void setInteractWithDesktop(bool interactWithDesktop);

        /// <summary>
        /// User name and password are plain strings, and no exception is declared for either
        /// setter.
        /// </summary>
        string getUserName();

        void setUserName(string userName);

        string getPassword();

        void setPassword(string password);
    }
}
