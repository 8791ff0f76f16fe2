/*
 * Only two string comparison operators, EQUAL and NOT_EQUAL, unlike the six platform comparisons;
 * both are fixed instances, and the private constructor allows no more.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class StringComparisonOperatorType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly StringComparisonOperatorType EQUAL = new StringComparisonOperatorType("EQUAL");

		public static readonly StringComparisonOperatorType NOT_EQUAL = new StringComparisonOperatorType("NOT_EQUAL");

		private StringComparisonOperatorType(System.String type) : base(type)
		{
		}
	}
}
