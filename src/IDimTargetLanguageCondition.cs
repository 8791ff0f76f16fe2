/*
 * A condition that holds one IDimLanguage through a getter and a setter and adds nothing else to
 * IDimCondition.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimCondition;")]
    public interface IDimTargetLanguageCondition : com.minonex.dim.IDimCondition {
        com.minonex.dim.IDimLanguage getLanguage();

        void setLanguage(com.minonex.dim.IDimLanguage language);
    }
}
