using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.util
{
	/// <summary>
	/// Collects bytes written to it and gives their MD5 digest; toHex writes a digest as 32
	/// lowercase hexadecimal characters, the form a uuid takes.
	/// </summary>
	[ComVisible(false)]
	public class MD5
	{
		private System.IO.MemoryStream data = new System.IO.MemoryStream();

		public virtual void write(sbyte[] bytes)
		{
			data.Write((byte[])(Array)bytes, 0, bytes.Length);
		}

		public virtual sbyte[] toHash()
		{
			return (sbyte[])(Array)System.Security.Cryptography.MD5.HashData(data.ToArray());
		}

		public static string toHex(sbyte[] hash)
		{
			return Convert.ToHexString((byte[])(Array)hash).ToLowerInvariant();
		}
	}
}
