/*
 * Three SQL script error handling values, NEXT_SCRIPT, NEXT_LINE and ABORT. They are the only
 * instances, since the constructor is private, and each passes its field name to the base as its
 * string.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class SQLScriptErrorHandlingType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly SQLScriptErrorHandlingType NEXT_SCRIPT = new SQLScriptErrorHandlingType("NEXT_SCRIPT");

		public static readonly SQLScriptErrorHandlingType NEXT_LINE = new SQLScriptErrorHandlingType("NEXT_LINE");

		public static readonly SQLScriptErrorHandlingType ABORT = new SQLScriptErrorHandlingType("ABORT");

		private SQLScriptErrorHandlingType(System.String type) : base(type)
		{
		}
	}
}
