using System;
using com.minonex.dim;
using com.minonex.dim.factory;
using com.minonex.dim.impl;
using com.minonex.dim.util;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{


	/// <summary>
	/// A partial implementation of IDimFactory, to be subclassed by developer-created
	/// DIM factory class.
	/// <p>
	/// A partial implementation is provided because it is important to any DIM file loader
	/// that it support high level exception handling. Since DimExceptions are thrown
	/// from every method signature of IDimFactory, the partial implementation provides the
	/// developer with an assurance that all platform-specific exceptions will also be caught
	/// and thrown consistently as DimExceptions.
	/// </p>
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(1056)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimFactory;")]
	public abstract class AbstractDimFactory : IDimFactory
	{
		/// <summary>
		/// The validation severity representing errors. When a severity of
		/// this level is passed to the processValidationMessage method, the DimValidationResult
		/// object will have its isValid value set to false.
		/// </summary>
		/// <seealso cref="#processValidationMessage">
		/// </seealso>
		/// <seealso cref="DimValidationResult#isValid">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const int VALIDATION_SEVERITY_ERROR = 0;
		
		/// <summary>
		/// The validation severity representing warnings.
		/// </summary>
		/// <seealso cref="#processValidationMessage">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const int VALIDATION_SEVERITY_WARNING = 1;
		
		/// <summary>
		/// Handles DIM errors and stores the last error message.
		/// </summary>
		private ErrorManager errorManager;
		
		/// <summary>
		/// Validates the contents of the Developer Installation Manifest.
		/// <p>
		/// The DIM will be validated against the XML schema.
		/// </p>
		/// </summary>
		/// <param name="inputPath">
		/// The DIM file's absolute path.
		/// </param>
		/// <exception cref="DimParseException">
		///  if an error occurs while attempting to validate
		///                           the DIM file.
		/// </exception>
		/// <seealso cref="IDimFactory.validateDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void  validateDimInternal(System.String inputPath);
		
		/// <summary>
		/// Stores the given DeveloperInstallationManifest in an implementation-specific way.
		/// </summary>
		/// <param name="dim">
		/// The DIM object to store.
		/// </param>
		/// <param name="outputPath">
		/// The file pathname where the DIM file will be stored.
		/// </param>
		/// <exception cref="DimWriteException">
		///  if an error occurs while attempting to validate
		///                           the DIM file.
		/// </exception>
		/// <seealso cref="IDimFactory.storeDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void  storeDimInternal(DeveloperInstallationManifestImpl dim, System.String outputPath);
		
		/// <summary>
		/// Loads and returns a DIM file.
		/// <p>
		/// The DIM file provided is loaded and returned as an IDeveloperInstallationManifest
		/// object. Optionally, if the validate flag is set to <code>true</code>, the 
		/// Developer Installation Manifest will be validated before any loading attempt
		/// is made.
		/// </p>
		/// </summary>
		/// <param name="inputPath">
		/// The DIM file's absolute path to load.
		/// </param>
		/// <param name="validate">
		/// If <code>true</code>, the Developer Installation Manifest will be
		/// validated before being loaded. If the validation fails, an exception
		/// is thrown.
		/// </param>
		/// <exception cref="DimParseException">
		///  if a validation or loading error occurs while attempting
		///                           to load the specified DIM file.
		/// </exception>
		/// <seealso cref="IDimFactory.loadDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public abstract DeveloperInstallationManifestImpl loadDimInternal(System.String inputPath, bool validate);
		
		/// <summary>
		/// Formats an XML validation error message using the DimResources resource bundle's
		/// <code>DimFactory.validationMessage</code> message string.
		/// </summary>
		/// <param name="lineNumber">
		/// The 1-relative XML document line number value.
		/// </param>
		/// <param name="linePosition">
		/// The 1-relative XML document line position (column number) value.
		/// </param>
		/// <param name="msg">
		/// The error message to process.
		/// </param>
		/// <param name="severity">
		/// The error message severity. This is one of either <code>VALIDATION_SEVERITY_ERROR</code>
		/// or <code>VALIDATION_SEVERITY_WARNING</code>.
		/// </param>
		/// <returns>
		/// A new message string of format
		/// </returns>
		/// <seealso cref="#VALIDATION_SEVERITY_ERROR">
		/// </seealso>
		/// <seealso cref="#VALIDATION_SEVERITY_WARNING">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static System.String formatValidationMessage(int lineNumber, int linePosition, System.String msg, int severity)
		{
			// A null message is replaced by the localized unknown-error text, so the formatted
			// string always has a message argument to fill in.
			if (msg == null)
			{
				msg = com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "unknownErrorMessage");
			}

			// Only VALIDATION_SEVERITY_ERROR picks the error template; any other severity value,
			// not just VALIDATION_SEVERITY_WARNING, is formatted as a warning. Line and position
			// are passed as their decimal strings, for example 12 and 7 become "12" and "7".
			return com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", (severity == VALIDATION_SEVERITY_ERROR?"DimFactory.validationMessage.errorMessage":"DimFactory.validationMessage.errorWarning"), new System.String[] {((System.Int32) lineNumber).ToString(), ((System.Int32) linePosition).ToString(), msg});
		}

		/// <summary>
		/// Performs input validation against the specified input path.
		/// </summary>
		/// <param name="inputPath">
		/// The input file's absolute path.
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private static void  validateInputPath(System.String inputPath)
		{
			// A path that is null or only whitespace is rejected before any file access, so "   "
			// fails here with IllegalArgumentException instead of as a missing file.
			if (inputPath == null || inputPath.Trim().Length == 0)
			{
				throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"inputPath"}));
			}
			
			java.io.File inputFile;
			inputFile = new java.io.File(inputPath);
			// Only existence is checked; a directory path passes this test and is left for
			// loadDimInternal or validateDimInternal to reject.
			if (!inputFile.exists())
			{
				throw new DimParseException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimFactory.invalidFileName", new System.String[]{inputPath}));
			}
		}
		
		/// <seealso cref="IDimFactory.getLastError">
		/// </seealso>
		public virtual IDimException getLastError()
		{
			// Returns whatever the ErrorManager recorded from the most recent handleAs call.
			return errorManager.getLastError();
		}
		
		/// <seealso cref="DimFactory.handleAsThrowable">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  handleAsThrowable(java.lang.Throwable th)
		{
			errorManager.handleAsThrowable(th);
		}
		
		/// <seealso cref="DimFactory.handleAsDimException">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  handleAsDimException(java.lang.Throwable th)
		{
			errorManager.handleAsDimException(th);
		}
		
		/// <seealso cref="DimFactory.handleAsDimParseException">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  handleAsDimParseException(java.lang.Throwable th)
		{
			errorManager.handleAsDimParseException(th);
		}
		
		/// <seealso cref="DimFactory.handleAsDimWriteException">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public virtual void  handleAsDimWriteException(java.lang.Throwable th)
		{
			errorManager.handleAsDimWriteException(th);
		}
		
		/// <seealso cref="IDimFactory.createDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual IDeveloperInstallationManifest createDim(System.String name)
		{
			try
			{
				// A fresh UID is generated for each call, so two manifests created with the same
				// name still get different identifiers.
				return createDim(com.minonex.dim.util.UIDUtil.getUIDUtil().createUIDAsString(), name);
			}
			catch (System.Exception e)
			{
				// Any exception, including one from UID generation, is wrapped as a Throwable and
				// routed through handleAsDimException; the null return is reached only if that
				// handler does not throw.
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(wrapper);
				return null;
			}
		}
		
		/// <seealso cref="IDimFactory.createDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual IDeveloperInstallationManifest createDim(System.String uuid, System.String name)
		{
			try
			{
				return new DeveloperInstallationManifestImpl(uuid, name);
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(wrapper);
				return null;
			}
		}
		
		/// <seealso cref="IDimFactory.createDimAt">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual IDeveloperInstallationManifest createDimAt(System.String name, System.String outputPath)
		{
			try
			{
				// The generated UID is passed to the three-argument overload, so creation and the
				// first store happen together there.
				return createDimAt(com.minonex.dim.util.UIDUtil.getUIDUtil().createUIDAsString(), name, outputPath);
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(wrapper);
				return null;
			}
		}
		
		/// <seealso cref="IDimFactory.createDimAt">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/DimException;")]
		public virtual IDeveloperInstallationManifest createDimAt(System.String uuid, System.String name, System.String outputPath)
		{
			try
			{
				DeveloperInstallationManifestImpl dim = new DeveloperInstallationManifestImpl(uuid, name);

				// The manifest is written before being returned; if the store fails, the caller
				// gets no manifest object even though it was built in memory.
				storeDim(dim, outputPath);
				return dim;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimException(wrapper);
				return null;
			}
		}
		
		/// <seealso cref="IDimFactory.storeDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  storeDim(IDeveloperInstallationManifest dim, System.String outputPath)
		{
			try
			{
				// A null manifest is silently ignored: nothing is checked, written or reported.
				if (dim != null)
				{
					if (outputPath == null || outputPath.Trim().Length == 0)
					{
						throw new java.lang.IllegalArgumentException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new System.String[]{"outputPath"}));
					}

					java.io.File outputFile = new java.io.File(outputPath);
					// An existing target must be a plain file and is deleted first; if the later
					// write fails, the old file is already gone.
					if (outputFile.exists())
					{
						// A directory at the target path is refused so it is never deleted or
						// overwritten.
						if (!outputFile.isFile())
						{
							throw new DimWriteException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimFactory.storeError.directoryPath", new System.String[]{outputPath}));
					
						}
						bool isDeleted = outputFile.delete();
						if (!isDeleted)
						{
							throw new DimWriteException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimFactory.storeError.couldNotDelete", new System.String[]{outputPath}));
					
						}
					}
					// getParent returns null for a bare file name, in which case no directory is
					// created and the file lands relative to the working directory.
					System.String parentName = outputFile.getParent();
					if (parentName != null)
					{
						java.io.File parentFile = new java.io.File(parentName);
						// isMade starts true so that an already existing parent counts as success;
						// only a failed mkdirs raises the error.
						bool isMade = true;
						bool doesExist = parentFile.exists();
						if (!doesExist)
						{
							isMade = parentFile.mkdirs();
						}
						if (!isMade)
						{
							throw new DimWriteException(com.minonex.dim.impl.LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "DimFactory.storeError.couldNotDeleteParent", new System.String[]{parentName}));
					
						}
					}

					// The cast requires the manifest to be a DeveloperInstallationManifestImpl;
					// any other IDeveloperInstallationManifest raises a cast exception that is
					// reported as a write error.
					storeDimInternal((DeveloperInstallationManifestImpl) dim, outputPath);
					((DeveloperInstallationManifestImpl) dim).setFileName(outputPath);
				}
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimWriteException(wrapper);
			}
		}
		
		/// <seealso cref="IDimFactory.loadDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public virtual IDeveloperInstallationManifest loadDim(System.String inputPath, bool validate)
		{
			try
			{
				// The path is checked before loadDimInternal runs, so subclasses can assume a
				// non-empty path naming something that exists.
				validateInputPath(inputPath);
				DeveloperInstallationManifestImpl newDim = loadDimInternal(inputPath, validate);
				// The file name is recorded only after a successful load, so a failed load leaves
				// no partial manifest behind.
				newDim.setFileName(inputPath);
				return newDim;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimParseException(wrapper);
				return null;
			}
		}
		
		/// <seealso cref="IDimFactory.validateDim">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public virtual IDimValidationResult validateDim(System.String inputPath)
		{
			try
			{
				bool valid = true;
				System.String[] messages;
				validateInputPath(inputPath);
				// Starts with an empty message array so a successful validation returns a result
				// with zero messages rather than null.
				messages = new System.String[0];
				try
				{
					// Only DimValidationException is turned into an invalid result; any other
					// DimParseException or failure skips the result and goes to
					// handleAsDimParseException.
					validateDimInternal(inputPath);
				}
				catch (DimValidationException e)
				{
					// fill in the message array from the exception
					valid = false;
					// These messages may include warnings as well as errors; the result is marked
					// invalid whenever this exception is thrown.
					messages = e.getValidationMessages();
				}
				return new DimValidationResultImpl(valid, messages);
			}
			catch (System.Exception e)
			{
				java.lang.Throwable wrapper;
				wrapper = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				handleAsDimParseException(wrapper);
				return null;
			}
		}
		
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public AbstractDimFactory()
		{
			// Every factory owns its own ErrorManager, so last-error state is not shared between
			// factory instances.
			this.errorManager = new ErrorManager();
			
		}
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Base for schema-validation callbacks: collects formatted messages in arrival order and
		/// remembers whether any had error severity.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[com.ms.vjsharp.cor.InnerAttribute]
		[com.ms.vjsharp.cor.JavaFlags(1060)]
		public abstract class DimValidationEventHandlerBase
		{
			/// <summary>
			/// A flag indicating whether an error has occurred. Defaults to false.
			/// </summary>
			private bool errorOccurred;
			
			/// <summary>
			/// The complete list of warning and error messages. Defaults to an empty
			/// <code>java.util.Vector</code>.
			/// </summary>
			private java.util.Vector validationMessages;
			
			/// <summary>
			/// Processes a single validation message, adding it to the list of messages.
			/// In addition, if the passed severity is application-specific error level
			/// (VALIDATION_SEVERITY_ERROR), the errorOccurred flag is set to true.
			/// </summary>
			/// <seealso cref="#VALIDATION_SEVERITY_ERROR">
			/// </seealso>
			/// <seealso cref="#errorOccurred">
			/// </seealso>
			[com.ms.vjsharp.cor.JavaFlags(4)]
			public virtual void  processValidationMessage(int lineNumber, int linePosition, System.String msg, int severity)
			{
				// Once set, errorOccurred is never cleared, so one error among many warnings still
				// makes hasErrorOccurred return true.
				if (severity == VALIDATION_SEVERITY_ERROR)
				{
					errorOccurred = true;
				}
				// Every message, warning or error, is stored already formatted with its line and
				// position.
				validationMessages.addElement(formatValidationMessage(lineNumber, linePosition, msg, severity));
			}
			
			/// <summary>
			/// Returns the flag value indicating whether any validation errors occurred
			/// during the validation against the Developer Installation Manifest.
			/// </summary>
			/// <returns>
			/// Returns <code>true</code> if one or more validation errors occurred.
			/// </returns>
			[com.ms.vjsharp.cor.JavaFlags(4)]
			public virtual bool hasErrorOccurred()
			{
				return errorOccurred;
			}
			
			/// <returns>
			/// Returns the list of validation messages.
			/// </returns>
			[com.ms.vjsharp.cor.JavaFlags(4)]
			public virtual System.String[] getValidationMessages()
			{

				// Copies into a new array each call, so callers cannot change the stored Vector
				// through the returned array.
				System.String[] msgs = new System.String[validationMessages.size()];
				validationMessages.copyInto((System.Object[]) msgs);
				return msgs;
			}
			
			[com.ms.vjsharp.cor.JavaFlags(4)]
			public DimValidationEventHandlerBase(AbstractDimFactory factory)
			{
				this.outerFactory = factory;
				factory.GetType();
				this.errorOccurred = false;
				this.validationMessages = new java.util.Vector();
			}
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[com.ms.vjsharp.cor.JavaFlags(32770)]
			private AbstractDimFactory outerFactory;
		}
	}
}
