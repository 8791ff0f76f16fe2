/*
 * An IDimException that also exposes an underlying java.lang.Throwable through
 * getInternalThrowable.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimException;")]
    public interface IDimWrappedThrowable : com.minonex.dim.IDimException {
        java.lang.Throwable getInternalThrowable();
    }
}
