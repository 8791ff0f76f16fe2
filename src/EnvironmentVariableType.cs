/*
 * Distinguishes user from system environment variables with two fixed instances, each named by the
 * same string as its field; the private constructor allows no others.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class EnvironmentVariableType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly EnvironmentVariableType USER = new EnvironmentVariableType("USER");

		public static readonly EnvironmentVariableType SYSTEM = new EnvironmentVariableType("SYSTEM");

		private EnvironmentVariableType(System.String type) : base(type)
		{
		}
	}
}
