using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.util
{
	/// <summary>
	/// Makes the reference ids by which one part of a manifest refers to a file. Each id is a new
	/// UID behind a '_', so it is unique and is a valid id expression.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class ReferenceUtil : IReferenceUtil
	{
		private static ReferenceUtil referenceUtil;

		/// <summary>
		/// Lazily created shared instance, as UIDUtil's.
		/// </summary>
		public static IReferenceUtil getReferenceUtil()
		{
			if(referenceUtil == null)
				referenceUtil = new ReferenceUtil();
			return referenceUtil;
		}

		public virtual string createReferenceId()
		{
			return "_" + UIDUtil.getUIDUtil().createUIDAsString();
		}
	}
}
