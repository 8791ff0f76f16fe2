/*
 * Creates unique identifiers by hashing the local IP address, the current time and eight random
 * bytes with MD5, and createUIDAsString hex-encodes that hash. The IP address is looked up once
 * and kept in a static field for later calls, and getUIDUtil hands out one shared instance created
 * on first use.
 */
using System;
using System.Runtime.InteropServices;
using com.minonex.dim.util;

namespace com.minonex.dim.util
{
	[ClassInterface(ClassInterfaceType.None)]
	public class UIDUtil : IUIDUtil 
	{
		private static UIDUtil uuidUtil;
		private static sbyte[] ip;

		public static IUIDUtil getUIDUtil() 
		{
			if(uuidUtil == null)
				uuidUtil = new UIDUtil();
			return uuidUtil;
		}
			
		private static sbyte[] getTime()
		{	
			long time = java.lang.System.currentTimeMillis();
				
			sbyte[] result = new sbyte[4];
				
			// Keeps only the low four bytes of the millisecond clock, least significant byte
			// first.
			for(int i = 0; i < result.Length;i++)
				result[i] = (sbyte)((time >> (i * 8)) & 0xFF);
				
			return result;
		}
			
		private static sbyte[] getRand(int size) 
		{	
			sbyte[] result = new sbyte[size];
			for(int i = 0; i < result.Length; i++)
				result[i] = (sbyte)com.ms.vjsharp.util.Utilities.doubleToInt((java.lang.Math.random() * 0xFF));
			return result;		
		}

		public virtual sbyte[] createUID() 
		{
			if(ip == null)
			{
				try 
				{
					ip = java.net.InetAddress.getLocalHost().getAddress();
				}
				catch (Exception) 
				{
					// If the local address cannot be obtained, four random bytes are used instead
					// and cached the same way as a real address.
					ip = new sbyte[4];
					for(int i = 0; i < ip.Length; i++)
						ip[i] = (sbyte)com.ms.vjsharp.util.Utilities.doubleToInt((java.lang.Math.random() * 0xFF));
				}
			}
				
			sbyte[] time = getTime();
			sbyte[] rand = getRand(8);
			
			MD5 md5 = new MD5();
			md5.write(ip);
			md5.write(time);
			md5.write(rand);
				
			return md5.toHash();
		}

		public virtual String createUIDAsString()		
		{
			return MD5.toHex(createUID()); 
		}
	}
}
