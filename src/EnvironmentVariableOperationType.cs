/*
 * Four operations an environment variable setting can name: append, prepend, replace or delete.
 * Each is a single static instance whose string equals its field name, and no further instances
 * can be made outside the class.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class EnvironmentVariableOperationType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly EnvironmentVariableOperationType APPEND = new EnvironmentVariableOperationType("APPEND");

		public static readonly EnvironmentVariableOperationType PREPEND = new EnvironmentVariableOperationType("PREPEND");

		public static readonly EnvironmentVariableOperationType REPLACE = new EnvironmentVariableOperationType("REPLACE");

		public static readonly EnvironmentVariableOperationType DELETE = new EnvironmentVariableOperationType("DELETE");

		private EnvironmentVariableOperationType(System.String type) : base(type)
		{
		}
	}
}
