/*
 * A condition that carries a single target path string, read and written through one accessor
 * pair, on top of IDimCondition.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimCondition;")]
    public interface IDimTargetPathExistsCondition : com.minonex.dim.IDimCondition {
        string getTargetPath();

        void setTargetPath(string targetPath);
    }
}
