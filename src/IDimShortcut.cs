/*
 * Describes one shortcut: uuid, name, comments, target file, arguments, working directory, hot
 * key, run mode, description, advertised flag and an optional icon.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimShortcut : com.minonex.dim.IDimObject {
        string getUuid();

        /// <summary>
        /// Only the uuid setter declares DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);

        void setName(string name);

        string getName();

        string getComments();

        void setComments(string comments);

        /// <summary>
        /// The target is an IDimFile object, not a path, and removeTarget clears it.
        /// </summary>
        void setTarget(com.minonex.dim.IDimFile target);

        com.minonex.dim.IDimFile getTarget();

        void removeTarget();

        void setArguments(string arguments);

        string getArguments();

        void setWorkDir(string workDir);

        string getWorkDir();

        /// <summary>
        /// The hot key is a plain int, and this contract does not say how keys and modifiers are
        /// packed into it.
        /// </summary>
        void setHotKey(int hotKey);

        int getHotKey();

        void setRun(com.minonex.dim.ShortcutRunType run);

        com.minonex.dim.ShortcutRunType getRun();

        void setDescription(string description);

        string getDescription();

        void setAdvertised(bool description);

        bool isAdvertised();

        com.minonex.dim.IDimIcon getIcon();

        /// <summary>
        /// Icons are set from a file path with an optional index and read back as an IDimIcon.
        /// </summary>
        void setIcon(string filePath);

        void setIcon(string filePath, int iconIndex);

        void removeIcon();
    }
}
