using System;
using System.Runtime.InteropServices;
namespace com.minonex.dim.impl
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class LocalizedStringResolver
	{
		/// <summary>
		/// Resolves a key against an already loaded bundle. A null or empty key yields an empty
		/// string. A null bundle yields a quoted "null, key" marker instead.
		/// </summary>
		private static System.String resolve(System.String bundle, java.util.ResourceBundle resourceBundle, System.String key, System.String[] args)
		{
			System.String value = null;
			if (key != null && key.Length > 0)
			{
				if (resourceBundle != null)
				{
					value = resourceBundle.getString(key);
					// Only a non-empty resource string is formatted. An empty one passes through
					// unchanged and ends as an empty result.
					if (value != null && value.Length > 0)
					{
						if (args == null)
						{
							// The formatter always receives a non-null array, so the failure path
							// below can read args.Length without a null check.
							args = new System.String[0];
						}
						value = formatString(value, args);
					}
				}
				else
				{
					// With no bundle loaded, the key is still made visible in the text so a
					// missing bundle can be spotted, e.g. "null, invalidParameter.empty" in
					// quotes.
					value = "\"null, " + key + "\"";
				}
			}
			return (value == null)?"":value;
		}
		
		/// <summary> This method formats given localized string with provided arguments.
		/// If the formatting fails, a description of the failure is returned instead.
		/// 
		/// </summary>
		/// <param name="value">String value.
		/// </param>
		/// <param name="args">Arguments for formatting.
		/// </param>
		/// <returns> Formatted string value.
		/// 
		/// </returns>
		private static System.String formatString(System.String value, System.String[] args)
		{
			// A formatting failure never propagates. The caller gets the exception text plus the
			// raw pattern and its arguments, e.g. (message="x {0}", arguments="a", "b").
			System.String result;
			try
			{
				result = LocalizedFormatter.format(value, args);
			}
			catch (System.Exception e)
			{
				java.lang.Throwable exLocal = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e);
				
				System.Text.StringBuilder argsLocal = new System.Text.StringBuilder();
				if (args.Length > 0)
				{
					argsLocal.Append("arguments=");
					for (int i = 0; i < args.Length; i++)
					{
						if (i > 0)
						{
							argsLocal.Append(", ");
						}
						argsLocal.Append("\"" + args[i] + "\"");
					}
				}
				else
				{
					argsLocal.Append("no arguments");
				}
				result = exLocal.ToString() + " (message=\"" + value + "\", " + argsLocal.ToString() + ")";
			}
			return result;
		}
		
		/// <summary> Gets an applicable string from specified bundle.
		/// 
		/// </summary>
		/// <param name="bundle">Resource bundle name.
		/// </param>
		/// <param name="key">Resource key.
		/// </param>
		/// <param name="args">Potential arguments to pass to the string if it contains formatting information.
		/// </param>
		/// <returns> The localized string.
		/// 
		/// </returns>
		public static System.String resolve(System.String bundle, System.String key, System.String[] args)
		{
			try
			{
				// A null or empty bundle name, or a bundle that cannot be found, yields an empty
				// string rather than an exception.
				if (bundle != null && bundle.Length > 0)
				{
					return resolve(bundle, java.util.ResourceBundle.getBundle(bundle), key, args);
				}
			}
			catch (java.util.MissingResourceException)
			{
			}
			return "";
		}
		
		/// <summary> Gets an applicable string from specified bundle.
		/// 
		/// </summary>
		/// <param name="bundle">Resource bundle name.
		/// </param>
		/// <param name="locale">Locale to be used.
		/// </param>
		/// <param name="key">Resource key.
		/// </param>
		/// <param name="args">Potential arguments to pass to the string if it contains formatting information.
		/// </param>
		/// <returns> The localized string.
		/// 
		/// </returns>
		public static System.String resolve(System.String bundle, java.util.Locale locale, System.String key, System.String[] args)
		{
			try
			{
				if (bundle != null && bundle.Length > 0)
				{
					return resolve(bundle, java.util.ResourceBundle.getBundle(bundle, locale), key, args);
				}
			}
			catch (java.util.MissingResourceException)
			{
			}
			return "";
		}
		
		/// <summary> Gets an applicable string from specified bundle.
		/// 
		/// </summary>
		/// <param name="bundle">Resource bundle name.
		/// </param>
		/// <param name="key">Resource key.
		/// </param>
		/// <returns> The localized string.
		/// 
		/// </returns>
		public static System.String resolve(System.String bundle, System.String key)
		{
			return resolve(bundle, key, new System.String[0]);
		}
		
		/// <summary> Gets an applicable string from specified bundle.
		/// 
		/// </summary>
		/// <param name="bundle">Resource bundle name.
		/// </param>
		/// <param name="key">Resource key.
		/// </param>
		/// <returns> The localized mnumonic char. If the char cannot be located, then '\uFFFF'
		/// is returned.
		/// </returns>
		public static System.Char resolveMnemonic(System.String bundle, System.String key)
		{
			System.String mnemString = resolve(bundle, key);
			return (mnemString.Length > 0)?mnemString[0]:'\uFFFF';
		}
	}
}
