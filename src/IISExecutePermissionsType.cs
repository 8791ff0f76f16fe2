/*
 * Execute permission levels for IIS: none, scripts only, or scripts and executables. Each is one
 * static instance named by its field, and the private constructor keeps the set at these three.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class IISExecutePermissionsType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly IISExecutePermissionsType NONE = new IISExecutePermissionsType("NONE");

		public static readonly IISExecutePermissionsType SCRIPTS_ONLY = new IISExecutePermissionsType("SCRIPTS_ONLY");

		public static readonly IISExecutePermissionsType SCRIPTS_AND_EXECUTABLES = new IISExecutePermissionsType("SCRIPTS_AND_EXECUTABLES");

		private IISExecutePermissionsType(System.String type) : base(type)
		{
		}
	}
}
