/*
 * Describes one SQL script: its uuid, source path, error handling mode, the four events it runs
 * on, a schema version, and a collection of find-and-replace operations. Operations are created
 * through the script and looked up by id. They are listed as an array and deleted either one at a
 * time or all together.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimSQLScript : com.minonex.dim.IDimObject {
        string getUuid();

        /// <summary>
        /// Changing the uuid declares DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setUuid(string uuid);

        string getSourcePath();

        void setSourcePath(string sourcePath);

        com.minonex.dim.SQLScriptErrorHandlingType getErrorHandling();

        void setErrorHandling(com.minonex.dim.SQLScriptErrorHandlingType errorHandling);

        /// <summary>
        /// Install, login, rollback and uninstall are independent flags, so a script can be marked
        /// for any combination of them, including none.
        /// </summary>
        bool isExecuteOnInstall();

        void setExecuteOnInstall(bool executeOnInstall);

        bool isExecuteOnLogin();

        void setExecuteOnLogin(bool executeOnLogin);

        bool isExecuteOnRollback();

        void setExecuteOnRollback(bool executeOnRollback);

        bool isExecuteOnUninstall();

        void setExecuteOnUninstall(bool executeOnUninstall);

        string getSchemaVersion();

        void setSchemaVersion(string schemaVersion);

        /// <summary>
        /// This overload takes no id and leaves it to the implementation, while the next overload
        /// lets the caller choose it. Both declare DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSQLScriptReplaceTextOperation createReplaceTextOperation(string findText, string replaceText);

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        com.minonex.dim.IDimSQLScriptReplaceTextOperation createReplaceTextOperation(string id, string findText, string replaceText);

        com.minonex.dim.IDimSQLScriptReplaceTextOperation getReplaceTextOperation(string id);

        /// <summary>
        /// Deletion, whether of one operation or all of them, declares DimException rather than
        /// DuplicateKeyException.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteReplaceTextOperation(com.minonex.dim.IDimSQLScriptReplaceTextOperation operation);

        com.minonex.dim.IDimSQLScriptReplaceTextOperation[] getReplaceTextOperations();

        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DimException;")]
        void deleteAllReplaceTextOperations();
    }
}
