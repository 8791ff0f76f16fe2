/*
 * Two scopes for a system account, local machine or domain, each a single static instance whose
 * string matches its field name; no others can be created outside the class.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class SystemAccountScopeType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly SystemAccountScopeType LOCAL_MACHINE = new SystemAccountScopeType("LOCAL_MACHINE");

		public static readonly SystemAccountScopeType DOMAIN = new SystemAccountScopeType("DOMAIN");

		private SystemAccountScopeType(System.String type) : base(type)
		{
		}
	}
}
