/*
 * Declares a COM-visible, Java-style interface for a configuration set of environment variables
 * keyed by name. It also holds a permanent flag and an optional associated file. Callers create
 * variables, look them up by name, list them or delete them.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterface]
	[JavaInterfaces("1;com/minonex/dim/IDimConfigurationSet;")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimEnvironmentVariableSet : IDimConfigurationSet
	{
		bool isPermanent();
		void setPermanent(bool isPermanent);
		void setAssociatedFile(IDimFile file);
		IDimFile getAssociatedFile();
		void removeAssociatedFile();
		/// <summary>
		/// Both create overloads declare DuplicateKeyException; the longer one also takes the
		/// variable's type and operation.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimEnvironmentVariable createEnvironmentVariable(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimEnvironmentVariable createEnvironmentVariable(String name, String value, EnvironmentVariableType type, EnvironmentVariableOperationType operation);
		IDimEnvironmentVariable getEnvironmentVariable(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteEnvironmentVariable(IDimEnvironmentVariable variable);
		IDimEnvironmentVariable[] getEnvironmentVariables();
	}
}
