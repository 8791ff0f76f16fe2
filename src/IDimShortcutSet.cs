/*
 * A configuration set of shortcuts. It holds one target location, permanent and shared flags, and
 * group and owner strings for the whole set. It also offers create, get by uuid, delete and list
 * operations for the shortcuts themselves.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimShortcutSet : com.minonex.dim.IDimConfigurationSet {
        string getTargetLocation();

        void setTargetLocation(string targetLocation);

        bool isPermanent();

        /// <summary>
        /// Permanent and shared are booleans, while group and owner are free-form strings.
        /// </summary>
        void setPermanent(bool isPermanent);

        bool isShared();

        void setShared(bool isShared);

        string getGroup();

        void setGroup(string group);

        string getOwner();

        void setOwner(string owner);

        /// <summary>
        /// One overload takes a name and the other also takes the uuid. Both declare
        /// DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimShortcut createShortcut(string name);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimShortcut createShortcut(string uuid, string name);

        com.minonex.dim.IDimShortcut getShortcut(string uuid);

        /// <summary>
        /// Delete takes the shortcut object and declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteShortcut(com.minonex.dim.IDimShortcut directory);

        com.minonex.dim.IDimShortcut[] getShortcuts();
    }
}
