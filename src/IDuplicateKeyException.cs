namespace com.minonex.dim {
    /// <summary>
    /// Raised when an object is created with an id or uuid that is already in use.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimException;")]
    public interface IDuplicateKeyException : com.minonex.dim.IDimException {
    }
}
