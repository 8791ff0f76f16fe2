/*
 * Declares a named metadata entry that carries value and description strings. It extends
 * IDimObject, so each entry also exposes its manifest, its parent and path helpers.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimMetaInfo : com.minonex.dim.IDimObject {
        string getName();

        /// <summary>
        /// Of this interface's setters, only the name setter declares DuplicateKeyException, so
        /// callers must be ready for it when renaming.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);

        string getValue();

        void setValue(string value);

        string getDescription();

        void setDescription(string description);
    }
}
