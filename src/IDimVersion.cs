/*
 * Holds a four-part version (major, minor, build and revision) with each part stored as a string,
 * so this contract neither parses nor range-checks the parts.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimVersion : com.minonex.dim.IDimObject {
        string getMajor();

        void setMajor(string major);

        string getMinor();

        void setMinor(string minor);

        string getBuild();

        void setBuild(string build);

        string getRevision();

        void setRevision(string revision);
    }
}
