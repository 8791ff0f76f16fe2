/*
 * Three file type values, AUTOMATIC, ASCII and BINARY, held as single static instances whose
 * constructor is private to keep the set fixed.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class FileType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly FileType AUTOMATIC = new FileType("AUTOMATIC");

		public static readonly FileType ASCII = new FileType("ASCII");

		public static readonly FileType BINARY = new FileType("BINARY");

		private FileType(System.String type) : base(type)
		{
		}
	}
}
