namespace com.minonex.dim.factory {
    /// <summary>
    /// Raised when a manifest cannot be written.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimException;")]
    public interface IDimWriteException : com.minonex.dim.IDimException {
    }
}
