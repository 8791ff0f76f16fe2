/*
 * Six comparison operators for platform conditions: equal, not equal, greater or equal, less or
 * equal, less, and greater, each a fixed instance named by its field.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class PlatformComparisonOperatorType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly PlatformComparisonOperatorType EQUAL = new PlatformComparisonOperatorType("EQUAL");

		public static readonly PlatformComparisonOperatorType NOT_EQUAL = new PlatformComparisonOperatorType("NOT_EQUAL");

		public static readonly PlatformComparisonOperatorType GREATER_THAN_OR_EQUAL_TO = new PlatformComparisonOperatorType("GREATER_THAN_OR_EQUAL_TO");

		public static readonly PlatformComparisonOperatorType LESS_THAN_OR_EQUAL_TO = new PlatformComparisonOperatorType("LESS_THAN_OR_EQUAL_TO");

		public static readonly PlatformComparisonOperatorType LESS_THAN = new PlatformComparisonOperatorType("LESS_THAN");

		public static readonly PlatformComparisonOperatorType GREATER_THAN = new PlatformComparisonOperatorType("GREATER_THAN");

		/// <summary>
		/// Private, so comparisons can only use these six values; the string passed to the base is
		/// the same text as the field name, for example "LESS_THAN" for LESS_THAN.
		/// </summary>
		private PlatformComparisonOperatorType(System.String type) : base(type)
		{
		}
	}
}
