/*
 * Three window states a shortcut can run in, normal, maximized or minimized, each a fixed instance
 * named by its field; the private constructor keeps other code from adding states.
 */
namespace com.minonex.dim
{
	
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class ShortcutRunType : com.minonex.dim.util.XmlLinkedStringConstant
	{
		public static readonly ShortcutRunType NORMAL_WINDOW = new ShortcutRunType("NORMAL_WINDOW");

		public static readonly ShortcutRunType MAXIMIZED_WINDOW = new ShortcutRunType("MAXIMIZED_WINDOW");

		public static readonly ShortcutRunType MINIMIZED_WINDOW = new ShortcutRunType("MINIMIZED_WINDOW");

		private ShortcutRunType(System.String type) : base(type)
		{
		}
	}
}
