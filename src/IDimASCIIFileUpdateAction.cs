namespace com.minonex.dim {
    /// <summary>
    /// One action of an ASCII file update sequence: search, add, delete or replace text.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimASCIIFileUpdateAction : com.minonex.dim.IDimObject {
    }
}
