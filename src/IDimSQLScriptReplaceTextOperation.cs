/*
 * Describes one find-and-replace step for a SQL script: the find and replace texts plus four
 * matching switches, identified by an id.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimSQLScriptReplaceTextOperation : com.minonex.dim.IDimObject {
        string getId();

        /// <summary>
        /// Changing the id declares DuplicateKeyException, and it is the only setter here that
        /// does.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptionsAttribute(@"1;com/minonex/dim/DuplicateKeyException;")]
        void setId(string id);

        string getFindText();

        void setFindText(string findText);

        string getReplaceText();

        void setReplaceText(string replaceText);

        /// <summary>
        /// Match case, whole word, preserve case and replace once are separate booleans, each read
        /// with an is method and written with a set method.
        /// </summary>
        bool isMatchCase();

        void setMatchCase(bool matchCase);

        bool isMatchWholeWordOnly();

        void setMatchWholeWordOnly(bool matchWholeWordOnly);

        bool isPreserveCase();

        void setPreserveCase(bool preserveCase);

        bool isReplaceOnceOnly();

        void setReplaceOnceOnly(bool replaceOnceOnly);
    }
}
