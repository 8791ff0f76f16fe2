/*
 * Authentication settings an IIS entry can name: none, integrated Windows, basic, or both
 * together. BASIC_AND_INTEGRATED_WINDOWS is a value of its own rather than a combination of the
 * other two, since these constants are objects, not flags.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class IISAccessAuthenticationType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly IISAccessAuthenticationType NONE = new IISAccessAuthenticationType("NONE");

		public static readonly IISAccessAuthenticationType INTEGRATED_WINDOWS = new IISAccessAuthenticationType("INTEGRATED_WINDOWS");

		public static readonly IISAccessAuthenticationType BASIC = new IISAccessAuthenticationType("BASIC");

		public static readonly IISAccessAuthenticationType BASIC_AND_INTEGRATED_WINDOWS = new IISAccessAuthenticationType("BASIC_AND_INTEGRATED_WINDOWS");

		private IISAccessAuthenticationType(System.String type) : base(type)
		{
		}
	}
}
