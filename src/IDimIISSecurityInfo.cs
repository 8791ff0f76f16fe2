/*
 * Holds a virtual directory's access settings: whether anonymous access is allowed, the
 * authentication type, and an optional account used for anonymous access.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[JavaInterface]
	public interface IDimIISSecurityInfo : IDimObject
	{
		bool isAllowAnonymousAccess();
		void setAllowAnonymousAccess(bool allowAnonymousAccess);
		IISAccessAuthenticationType getAccessAuthenticationType();
		void setAccessAuthenticationType(IISAccessAuthenticationType type);
		/// <summary>
		/// The account can be set with or without a password; getAccountForAnonymousAccess returns
		/// it as an IDimIISUserAccount.
		/// </summary>
		void setAccountForAnonymousAccess(String name);
		void setAccountForAnonymousAccess(String name, String password);
		IDimIISUserAccount getAccountForAnonymousAccess();
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void removeAccountForAnonymousAccess();
	}
}
