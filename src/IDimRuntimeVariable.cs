/*
 * Declares a named runtime variable that carries a value and a description. It has the same member
 * shape as IDimMetaInfo.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimRuntimeVariable : com.minonex.dim.IDimObject {
        string getName();

        /// <summary>
        /// Renaming declares DuplicateKeyException, while the value and description setters declare
        /// none.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);

        string getValue();

        void setValue(string value);

        string getDescription();

        void setDescription(string description);
    }
}
