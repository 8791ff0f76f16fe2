/*
 * Configures how IIS handles one extension. It holds the executable path, file-existence and
 * script-engine flags, two timeout lengths and the allowed verbs.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimIISApplicationMapping : IDimObject
	{
		String getExtension();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		void setExtension(String extension);
		String getExecutablePath();
		void setExecutablePath(String exePath);
		bool isCheckFileExists();
		void setCheckFileExists(bool checkFileExists);
		bool isScriptEngine();
		void setScriptEngine(bool isScriptEngine);
		int getSessionTimeOutLength();
		void setSessionTimeOutLength(int sessionTimeOutLength);
		int getAPSScriptTimeOutLength();
		void setAPSScriptTimeOutLength(int apsScriptTimeOutLength);
		/// <summary>
		/// The allow-all-verbs flag is kept apart from the name list managed by addVerb, removeVerb
		/// and getVerbs.
		/// </summary>
		bool isAllowAllVerbs();
		void setAllowAllVerbs(bool allowAllVerbs);
		void addVerb(String name);
		void removeVerb(String name);
		String[] getVerbs();
	}
}
