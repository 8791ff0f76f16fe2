/*
 * A closed set of COM registration values, each built from the string equal to its field name and
 * exposed to COM through a late-bound dispatch interface.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class COMRegistrationType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly COMRegistrationType NONE = new COMRegistrationType("NONE");

		public static readonly COMRegistrationType EXTRACT_AT_BUILD = new COMRegistrationType("EXTRACT_AT_BUILD");

		public static readonly COMRegistrationType SELF_REGISTER = new COMRegistrationType("SELF_REGISTER");

		public static readonly COMRegistrationType REGISTRY_FREE = new COMRegistrationType("REGISTRY_FREE");

		/// <summary>
		/// Private, so the four static fields are the only instances that code outside this class
		/// can obtain.
		/// </summary>
		private COMRegistrationType(System.String type) : base(type)
		{
		}
	}
}
