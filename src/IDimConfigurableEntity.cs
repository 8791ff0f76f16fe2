namespace com.minonex.dim {
    /// <summary>
    /// A top-level section of the manifest (file system, environment, registry, security, database and web servers).
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimConfigurableEntity : com.minonex.dim.IDimObject {
    }
}
