using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl
{
	
	
	/// <summary> Helper class to enable assurance of consistent error handling/processing.
	/// <p>
	/// When a throwable needs to be propagated to outer layers, it is caught and converted
	/// to the appropriate exception object.
	/// </p>
	/// </summary>
	[ComVisible(false)]
	public class ErrorManager
	{
		
		/// <summary>
		/// Holds the most recent throwable passed to any handleAs method. It is never cleared, so
		/// it can refer to an earlier failure.
		/// </summary>
		private java.lang.Throwable lastError;
		
		
		/// <returns> the lastError
		/// </returns>
		public virtual IDimException getLastError()
		{
			// A throwable that is not already an IDimException is wrapped on every call, so each
			// call returns a new wrapper object.
			if (lastError == null)
				return null;
			else if (lastError is IDimException)
				return (IDimException) lastError;
			else
				return new DimWrappedThrowable(lastError);
		}
		
		/// <param name="lastError">the lastError to set
		/// </param>
		private void  setLastError(java.lang.Throwable lastError)
		{
			this.lastError = lastError;
		}
		
		
		/// <summary> Handles the passed th as a RuntimeException, throwing the appropriate
		/// runtime exception on encountering an exception or error.
		/// <p>
		/// If th is an instance of RuntimeException, it is automatically rethrown.
		/// If th is an instance of Error, it is automatically rethrown.
		/// Other th instances will cause a RuntimeException to be thrown.
		/// </p>
		/// 
		/// </summary>
		/// <param name="th">
		/// </param>
		public virtual void  handleAsThrowable(java.lang.Throwable th)
		{
			// The error is recorded before rethrowing, so getLastError reflects it even though
			// these methods never return normally.
			this.setLastError(th);
			
			// Runtime exceptions and errors always pass through unchanged. Only checked throwables
			// are converted, and the class name and message are carried into the new text.
			if (th is java.lang.RuntimeException)
				throw (java.lang.RuntimeException) th;
			if (th is java.lang.Error)
				throw (java.lang.Error) th;
			
			th.printStackTrace();
			throw new java.lang.RuntimeException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "ErrorManager.unexpectedError", new System.String[]{ObjectImpl.getClass(th).getName(), th.getMessage()}));
		}
		
		/// <summary> Handles the passed th as a DimException, throwing the appropriate
		/// runtime or DimException on encountering an exception or error.
		/// <p>
		/// If th is an instance of DimException, it is automatically rethrown.
		/// If th is an instance of RuntimeException, it is automatically rethrown.
		/// If th is an instance of Error, it is automatically rethrown.
		/// Other th instances will cause a DimException to be thrown.
		/// 
		/// </summary>
		/// <param name="th">
		/// </param>
		/// <exception cref="com.minonex.dim.DimException">if the passed th was an instance of com.minonex.dim.DimException
		/// </exception>
		public virtual void  handleAsDimException(java.lang.Throwable th)
		{
			this.setLastError(th);
			
			// The specific type is checked first. Once it has been dealt with, RuntimeException
			// and Error pass through unchanged in every handler.
			if (th is DimException)
				throw (DimException) th;
			if (th is java.lang.RuntimeException)
				throw (java.lang.RuntimeException) th;
			if (th is java.lang.Error)
				throw (java.lang.Error) th;
			
			// The stack trace is printed only here, because the new exception below replaces the
			// original throwable and its trace.
			th.printStackTrace();
			throw new DimException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "ErrorManager.unexpectedError", new System.String[]{ObjectImpl.getClass(th).getName(), th.getMessage()}));
		}
		
		/// <summary> Handles the passed th as a DuplicateKeyException, throwing the appropriate
		/// runtime or DuplicateKeyException on encountering an exception or error.
		/// <p>
		/// If th is an instance of DuplicateKeyException, it is automatically rethrown.
		/// If th is an instance of RuntimeException, it is automatically rethrown.
		/// If th is an instance of Error, it is automatically rethrown.
		/// Other th instances will cause a DuplicateKeyException to be thrown.
		/// </p>
		/// 
		/// </summary>
		/// <param name="th">
		/// </param>
		/// <exception cref="DuplicateKeyException">if the th was an instance of DuplicateKeyException.
		/// </exception>
		public virtual void  handleAsDuplicateKeyException(java.lang.Throwable th)
		{
			this.setLastError(th);
			
			if (th is DuplicateKeyException)
				throw (DuplicateKeyException) th;
			if (th is java.lang.RuntimeException)
				throw (java.lang.RuntimeException) th;
			if (th is java.lang.Error)
				throw (java.lang.Error) th;
			
			th.printStackTrace();
			throw new DuplicateKeyException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "ErrorManager.unexpectedError", new System.String[]{ObjectImpl.getClass(th).getName(), th.getMessage()}));
		}
		
		/// <summary> Handles the passed th as a DimParseException, throwing the appropriate
		/// runtime or DimParseException on encountering an exception or error.
		/// <p>
		/// If th is an instance of DimParseException, it is automatically rethrown.
		/// If th is an instance of RuntimeException, it is automatically rethrown.
		/// If th is an instance of Error, it is automatically rethrown.
		/// Other th instances will cause a DimParseException to be thrown.
		/// </p>
		/// 
		/// </summary>
		/// <param name="th">
		/// </param>
		/// <exception cref="com.minonex.dim.factory.DimParseException">if the passed th was an instance of com.minonex.dim.factory.DimParseException
		/// </exception>
		public virtual void  handleAsDimParseException(java.lang.Throwable th)
		{
			this.setLastError(th);
			
			if (th is com.minonex.dim.factory.DimParseException)
				throw (com.minonex.dim.factory.DimParseException) th;
			if (th is java.lang.RuntimeException)
				throw (java.lang.RuntimeException) th;
			if (th is java.lang.Error)
				throw (java.lang.Error) th;
			
			th.printStackTrace();
			throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "ErrorManager.unexpectedError", new System.String[]{ObjectImpl.getClass(th).getName(), th.getMessage()}));
		}
		
		/// <summary> Handles the passed th as a DimWriteException, throwing the appropriate
		/// runtime or DimWriteException on encountering an exception or error.
		/// <p>
		/// If th is an instance of DimWriteException, it is automatically rethrown.
		/// If th is an instance of RuntimeException, it is automatically rethrown.
		/// If th is an instance of Error, it is automatically rethrown.
		/// Other th instances will cause a DimWriteException to be thrown.
		/// </p>
		/// 
		/// </summary>
		/// <param name="th">
		/// </param>
		/// <exception cref="com.minonex.dim.factory.DimWriteException">if the passed th was an instance of com.minonex.dim.factory.DimWriteException
		/// </exception>
		public virtual void  handleAsDimWriteException(java.lang.Throwable th)
		{
			this.setLastError(th);
			
			if (th is com.minonex.dim.factory.DimWriteException)
				throw (com.minonex.dim.factory.DimWriteException) th;
			if (th is java.lang.RuntimeException)
				throw (java.lang.RuntimeException) th;
			if (th is java.lang.Error)
				throw (java.lang.Error) th;
			
			th.printStackTrace();
			throw new com.minonex.dim.factory.DimWriteException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "ErrorManager.unexpectedError", new System.String[]{ObjectImpl.getClass(th).getName(), th.getMessage()}));
		}
	}
}
