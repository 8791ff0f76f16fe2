/*
 * Describes a Unix symbolic link by its name and target string, with a flag to force the link.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimUnixSymbolicLink : com.minonex.dim.IDimObject {
        string getName();

        /// <summary>
        /// Renaming declares DuplicateKeyException. The target is a plain string, not an IDimFile.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setName(string name);

        string getTarget();

        void setTarget(string target);

        bool isForceLink();

        void setForceLink(bool forceLink);
    }
}
