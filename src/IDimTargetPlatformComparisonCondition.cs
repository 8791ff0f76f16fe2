/*
 * A condition that compares against an IDimPlatform using an operator from
 * PlatformComparisonOperatorType. The platform and the operator are read and written through
 * separate accessor pairs.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimCondition;")]
    public interface IDimTargetPlatformComparisonCondition : com.minonex.dim.IDimCondition {
        com.minonex.dim.IDimPlatform getPlatform();

        void setPlatform(com.minonex.dim.IDimPlatform platform);

        com.minonex.dim.PlatformComparisonOperatorType getOperatorType();

        void setOperatorType(com.minonex.dim.PlatformComparisonOperatorType type);
    }
}
