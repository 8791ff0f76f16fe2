/*
 * Processor architectures a platform can name: X86, IA64, AMD64, SPARC and PARISC. Each is a
 * single static instance whose string equals its field name, and outside code cannot add others
 * because the constructor is private.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class PlatformArchitectureType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly PlatformArchitectureType X86 = new PlatformArchitectureType("X86");

		public static readonly PlatformArchitectureType IA64 = new PlatformArchitectureType("IA64");

		public static readonly PlatformArchitectureType AMD64 = new PlatformArchitectureType("AMD64");

		public static readonly PlatformArchitectureType SPARC = new PlatformArchitectureType("SPARC");

		public static readonly PlatformArchitectureType PARISC = new PlatformArchitectureType("PARISC");

		private PlatformArchitectureType(System.String type) : base(type)
		{
		}
	}
}
