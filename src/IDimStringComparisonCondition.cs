/*
 * A condition that compares a source text with a compare text, using a case-sensitivity flag and
 * an operator chosen from StringComparisonOperatorType.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimCondition;")]
    public interface IDimStringComparisonCondition : com.minonex.dim.IDimCondition {
        string getSourceText();

        void setSourceText(string sourceText);

        string getCompareText();

        void setCompareText(string compareText);

        /// <summary>
        /// Case sensitivity is a separate switch, not part of the operator type.
        /// </summary>
        bool isCaseSensitive();

        void setCaseSensitive(bool isCaseSensitive);

        com.minonex.dim.StringComparisonOperatorType getOperatorType();

        void setOperatorType(com.minonex.dim.StringComparisonOperatorType type);
    }
}
