/*
 * Describes a ProgID entry: a name, the COM class it maps to, a description and an optional icon.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimProgId : com.minonex.dim.IDimObject {
        string getName();

        void setName(string name);

        string getCOMClass();

        void setCOMClass(string comClass);

        com.minonex.dim.IDimIcon getIcon();

        /// <summary>
        /// Icons are set from a file path, optionally with an index into that file. They are read
        /// back as an IDimIcon and cleared with removeIcon.
        /// </summary>
        void setIcon(string filePath);

        void setIcon(string filePath, int iconIndex);

        void removeIcon();

        string getDescription();

        void setDescription(string description);
    }
}
