/*
 * Two condition operator values, OR and AND, each carrying its field name as its string; the
 * private constructor at the end stops other code from adding more.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class ConditionOperatorType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly ConditionOperatorType OR = new ConditionOperatorType("OR");

		public static readonly ConditionOperatorType AND = new ConditionOperatorType("AND");

		private ConditionOperatorType(System.String type) : base(type)
		{
		}
	}
}
