namespace com.minonex.dim {
    /// <summary>
    /// Raised when an object is deleted while another object still refers to it.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimException;")]
    public interface IOpenReferenceException : com.minonex.dim.IDimException {
    }
}
