/*
 * Three choices for scanning at build time: dependencies and properties, properties only, or none.
 * Each value carries its field name as its string, and the private constructor keeps the set
 * closed.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class DotNetScanAtBuildType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly DotNetScanAtBuildType DEPENDENCIES_AND_PROPERTIES = new DotNetScanAtBuildType("DEPENDENCIES_AND_PROPERTIES");

		public static readonly DotNetScanAtBuildType PROPERTIES = new DotNetScanAtBuildType("PROPERTIES");

		public static readonly DotNetScanAtBuildType NONE = new DotNetScanAtBuildType("NONE");

		private DotNetScanAtBuildType(System.String type) : base(type)
		{
		}
	}
}
