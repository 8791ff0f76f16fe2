/*
 * Declares an IUnknown-based COM factory for manifests. It creates one from a name or from a uuid
 * and name, stores it to an output path, and loads or validates it from an input path.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[JavaInterface]
	public interface IDimFactory
	{
		/// <summary>
		/// Both createDim overloads declare DimException. The store, load and validate members
		/// declare the DimWriteException or DimParseException that fits their direction.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		com.minonex.dim.IDeveloperInstallationManifest createDim(string name);

		[JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		com.minonex.dim.IDeveloperInstallationManifest createDim(string uuid, string name);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void storeDim(com.minonex.dim.IDeveloperInstallationManifest dim, string outputPath);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		com.minonex.dim.IDeveloperInstallationManifest loadDim(string inputPath, bool validate);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		com.minonex.dim.factory.IDimValidationResult validateDim(string inputPath);

		/// <summary>
		/// Has no thrown-exception attribute, unlike the other five members, and hands the error
		/// back as an IDimException value.
		/// </summary>
		com.minonex.dim.IDimException getLastError();
	}
}
