/*
 * Holds five Windows file attribute flags: hidden, read-only, system, vital and archive. Unlike
 * IDimUnixPermissions, which packs its rights into one int mode, each flag here is an independent
 * boolean with its own is and set pair.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimWindowsPermissions : com.minonex.dim.IDimObject {
        bool isHidden();

        void setHidden(bool isHidden);

        bool isReadOnly();

        void setReadOnly(bool isReadOnly);

        bool isSystem();

        void setSystem(bool isSystem);

        bool isVital();

        void setVital(bool isVital);

        bool isArchive();

        void setArchive(bool isArchive);
    }
}
