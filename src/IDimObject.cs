/*
 * Declares the base contract that the other manifest interfaces here build on. It gives access to
 * the owning manifest and the parent object, converts between absolute and relative paths, and
 * returns the last recorded error. Unlike the derived interfaces, it lists no Java superinterface.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    public interface IDimObject {
        com.minonex.dim.IDeveloperInstallationManifest getDim();

        com.minonex.dim.IDimObject getParent();

        /// <summary>
        /// This three-argument form leaves case sensitivity to the implementation. The
        /// four-argument overload further down adds an explicit switch for it.
        /// </summary>
        string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName);

        /// <summary>
        /// Resolving declares DimException, while the generateRelativePath overloads declare no
        /// exception.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        string resolveRelativePath(string relativePath);

        /// <summary>
        /// This overload also takes parallel arrays of variable names and values to use during
        /// resolution.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        string resolveRelativePath(string relativePath, string[] variableNames, string[] variableValues);

        com.minonex.dim.IDimException getLastError();

        string generateRelativePath(string path, bool allowVariableCreation, string suggestedBaseName, bool enforceCaseSensitivity);
    }
}
