/*
 * Operating systems a platform entry can name, from WINDOWS through OS400, seven in all. Each
 * value is one static instance holding its field name as its string, and the private constructor
 * closes the set.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class PlatformOSType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly PlatformOSType WINDOWS = new PlatformOSType("WINDOWS");

		public static readonly PlatformOSType LINUX = new PlatformOSType("LINUX");

		public static readonly PlatformOSType HPUX = new PlatformOSType("HPUX");

		public static readonly PlatformOSType SOLARIS = new PlatformOSType("SOLARIS");

		public static readonly PlatformOSType AIX = new PlatformOSType("AIX");

		public static readonly PlatformOSType MACOS = new PlatformOSType("MACOS");

		public static readonly PlatformOSType OS400 = new PlatformOSType("OS400");

		private PlatformOSType(System.String type) : base(type)
		{
		}
	}
}
