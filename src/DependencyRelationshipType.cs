/*
 * Holds one dependency relationship value, REQUIRES; since the constructor is private, no other
 * value of this type can be made outside the class.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class DependencyRelationshipType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly DependencyRelationshipType REQUIRES = new DependencyRelationshipType("REQUIRES");

		private DependencyRelationshipType(System.String type) : base(type)
		{
		}
	}
}
