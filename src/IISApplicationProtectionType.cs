/*
 * Three IIS application protection levels, LOW, MEDIUM and HIGH, each a single static instance
 * carrying its field name as its string; the private constructor stops code outside the class from
 * making others.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class IISApplicationProtectionType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly IISApplicationProtectionType LOW = new IISApplicationProtectionType("LOW");

		public static readonly IISApplicationProtectionType MEDIUM = new IISApplicationProtectionType("MEDIUM");

		public static readonly IISApplicationProtectionType HIGH = new IISApplicationProtectionType("HIGH");

		private IISApplicationProtectionType(System.String type) : base(type)
		{
		}
	}
}
