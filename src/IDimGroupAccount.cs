/*
 * Extends a system account with a list of member names, which can be added, removed and read back
 * as an array.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	[JavaInterfaces("1;com/minonex/dim/IDimSystemAccount;")]
	public interface IDimGroupAccount : IDimSystemAccount
	{
		void addMember(String name);
		void removeMember(String name);
		String[] getMembers();
	}
}
