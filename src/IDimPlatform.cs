/*
 * Describes a target platform as an identifier plus OS type, version parts, service pack,
 * architecture, display name and comments. Each of these is exposed as a get/set pair.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimPlatform : com.minonex.dim.IDimObject {
        string getId();

        /// <summary>
        /// Only the id setter declares DimException, so changing the identifier is the one mutation
        /// here that callers must guard.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void setId(string id);

        com.minonex.dim.PlatformOSType getOSType();

        void setOSType(com.minonex.dim.PlatformOSType osType);

        /// <summary>
        /// Major, minor and build numbers and the service pack are held as strings, not integers,
        /// so this contract enforces no numeric range.
        /// </summary>
        string getOSMajorVersion();

        void setOSMajorVersion(string osMajorVersion);

        string getOSMinorVersion();

        void setOSMinorVersion(string osMinorVersion);

        string getOSBuildNumber();

        void setOSBuildNumber(string osBuildNumber);

        string getOSServicePack();

        void setOSServicePack(string osServicePack);

        com.minonex.dim.PlatformArchitectureType getArchitectureType();

        void setArchitectureType(com.minonex.dim.PlatformArchitectureType architectureType);

        string getDisplayName();

        void setDisplayName(string displayName);

        string getComments();

        void setComments(string comments);
    }
}
