/*
 * A configuration set of SQL scripts. It extends IDimConfigurationSet with a server description
 * and with create, get, delete and list operations for IDimSQLScript objects keyed by uuid.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimConfigurationSet;")]
    public interface IDimSQLScriptSet : com.minonex.dim.IDimConfigurationSet {
        void setServerDescription(string serverDescription);

        string getServerDescription();

        /// <summary>
        /// This overload takes only a source path, while the next one also takes the uuid. Both
        /// declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSQLScript createSQLScript(string sourcePath);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSQLScript createSQLScript(string uuid, string sourcePath);

        com.minonex.dim.IDimSQLScript getSQLScript(string uuid);

        /// <summary>
        /// Deleting takes the script object, not its uuid, and declares DimException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteSQLScript(com.minonex.dim.IDimSQLScript script);

        com.minonex.dim.IDimSQLScript[] getSQLScripts();
    }
}
