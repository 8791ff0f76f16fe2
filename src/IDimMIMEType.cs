/*
 * Declares a COM-visible, IUnknown-based contract for a MIME type entry in the manifest model. It
 * holds a name and a class identifier as strings and inherits the common IDimObject members.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    public interface IDimMIMEType : com.minonex.dim.IDimObject {
        string getName();

        void setName(string name);

        string getClassId();

        void setClassId(string classID);
    }
}
