/*
 * Keeps four separate argument lists for an installer class: install, commit, uninstall and
 * rollback. Each list has its own create, get-by-name, delete and list methods, so the lists share
 * no lookup method. deleteAllArguments is the only member not tied to a single list.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim
{
	[JavaInterfaces("1;com/minonex/dim/IDimObject;")]
	[JavaInterface]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDimInstallerClassArguments : IDimObject
	{
		/// <summary>
		/// Install arguments are created from a name and value, with an optional description;
		/// creation declares DuplicateKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createInstallArgument(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createInstallArgument(String name, String value, String description);
		IDimInstallerClassArgument getInstallArgument(String name);
		/// <summary>
		/// Deletion takes the argument object returned by create or get and declares DimException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteInstallArgument(IDimInstallerClassArgument argument);
		IDimInstallerClassArgument[] getInstallArguments();
		/// <summary>
		/// Commit, uninstall and rollback arguments repeat the install pattern with their own
		/// methods.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createCommitArgument(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createCommitArgument(String name, String value, String description);
		IDimInstallerClassArgument getCommitArgument(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteCommitArgument(IDimInstallerClassArgument argument);
		IDimInstallerClassArgument[] getCommitArguments();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createUninstallArgument(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createUninstallArgument(String name, String value, String description);
		IDimInstallerClassArgument getUninstallArgument(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteUninstallArgument(IDimInstallerClassArgument argument);
		IDimInstallerClassArgument[] getUninstallArguments();
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createRollbackArgument(String name, String value);
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		IDimInstallerClassArgument createRollbackArgument(String name, String value, String description);
		IDimInstallerClassArgument getRollbackArgument(String name);
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteRollbackArgument(IDimInstallerClassArgument argument);
		IDimInstallerClassArgument[] getRollbackArguments();
		/// <summary>
		/// Declares DimException, like the per-list deletes.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		void deleteAllArguments();
	}
}
