using System;
using com.minonex.dim.factory;
using com.minonex.dim.impl;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.factory
{


	/// <summary>
	/// A partial implementation of IDimXmlTextWriter.  It converts all non-string
	/// values to string values before calling the vendor-specific writing method.
	/// Subclasses are expected to implement the specific calls.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/minonex/dim/factory/IDimXmlTextWriter;")]
	[com.ms.vjsharp.cor.JavaFlags(1056)]
	public abstract class AbstractDimXmlTextWriter : IDimXmlTextWriter
	{
		
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeAttributeStringInternal(System.String prefix, System.String localName, System.String nameSpace, System.String value);
		
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeAttributeStringInternal(System.String localName, System.String nameSpace, System.String value);
		
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeAttributeStringInternal(System.String localName, System.String value);
		
		/// <summary>
		/// Writes a string to the export stream.
		/// <p>
		/// The exact details of this method's behavior depend on the
		/// <tt>IDimFactory</tt> used to create this <tt>IDimXmlTextWriter</tt>.
		/// </p>
		/// </summary>
		/// <param name="value">
		/// The value to be written
		/// </param>
		/// <exception cref="DimWriteException">
		/// If the exporter encounters an error while attempting
		/// to write the value
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeStringInternal(System.String value);
		
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeStartElementInternal(System.String localName);
		
		/// <summary>
		/// Closes one element and pops the corresponding state off the stack.
		/// </summary>
		/// <exception cref="DimWriteException">
		/// If the function call would result in an invalid XML
		/// document
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public abstract void  writeEndElementInternal();
		
		/// <seealso cref="IDimXmlTextWriter.writeStartElement">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeStartElement(System.String localName)
		{
			writeStartElementInternal(localName);
		}
		
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeString(System.String prefix, System.String localName, System.String nameSpace, System.String value)
		{
			// A required attribute must have a value; null is reported here with the attribute
			// name instead of being silently skipped by shouldWriteAttribute.
			if (value == null)
			{
				throw new DimWriteException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "writeError.nullRequiredAttribute", new System.String[] { localName }));
			}
			// A null default means the non-null value is always written.
			writeAttributeString(prefix, localName, nameSpace, value, null);
		}
		
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeString(System.String localName, System.String nameSpace, System.String value)
		{
			// Same null rule as the four-argument overload; without it a null value would simply
			// be skipped.
			if (value == null)
			{
				throw new DimWriteException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "writeError.nullRequiredAttribute", new System.String[]{localName}));
			}
			writeAttributeString(localName, nameSpace, value, null);
		}
		
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeString(System.String localName, System.String value)
		{
			// Same null rule as the other required-attribute overloads.
			if (value == null)
			{
				throw new DimWriteException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "writeError.nullRequiredAttribute", new System.String[]{localName}));
			}
			writeAttributeString(localName, value, null);
		}

		/// <summary>
		/// Converts the passed value and defaultValue into strings and then
		/// takes further action based on their nullity. If the defaultValue
		/// is provided, and differs from the value, the attribute is written.
		/// If the defaultValue is not provided, the attribute is unconditionally
		/// written. If the defaultValue is provided and value is null, the
		/// attribute is not written.
		/// <p>
		/// After the preprocessing occurs, <code>writeAttributeStringInternal</code>
		/// is called with the converted values.  If defaultValue is not null and
		/// value is equal to defaultValue, the attribute <b>will not</b> be written.
		/// </p>
		/// </summary>
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The default String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeString(System.String prefix, System.String localName, System.String nameSpace, System.String value, System.String defaultValue)
		{
			// The attribute is written only when shouldWriteAttribute agrees; see that method for
			// the null and default rules.
			if (this.shouldWriteAttribute(value, defaultValue))
			{
				writeAttributeStringInternal(prefix, localName, nameSpace, value);
			}
		}
		
		/// <summary>
		/// Converts the passed value and defaultValue into strings and then
		/// takes further action based on their nullity. If the defaultValue
		/// is provided, and differs from the value, the attribute is written.
		/// If the defaultValue is not provided, the attribute is unconditionally
		/// written. If the defaultValue is provided and value is null, the
		/// attribute is not written.
		/// <p>
		/// After the preprocessing occurs, <code>writeAttributeStringInternal</code>
		/// is called with the converted values.  If defaultValue is not null and
		/// value is equal to defaultValue, the attribute <b>will not</b> be written.
		/// </p>
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The default String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeString(System.String localName, System.String nameSpace, System.String value, System.String defaultValue)
		{
			if (this.shouldWriteAttribute(value, defaultValue))
			{
				writeAttributeStringInternal(localName, nameSpace, value);
			}
		}
		
		/// <summary>
		/// Converts the passed value and defaultValue into strings and then
		/// takes further action based on their nullity. If the defaultValue
		/// is provided, and differs from the value, the attribute is written.
		/// If the defaultValue is not provided, the attribute is unconditionally
		/// written. If the defaultValue is provided and value is null, the
		/// attribute is not written.
		/// <p>
		/// After the preprocessing occurs, <code>writeAttributeStringInternal</code>
		/// is called with the converted values.  If defaultValue is not null and
		/// value is equal to defaultValue, the attribute <b>will not</b> be written.
		/// </p>
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The String value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The default String value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeString(System.String localName, System.String value, System.String defaultValue)
		{
			if (this.shouldWriteAttribute(value, defaultValue))
				writeAttributeStringInternal(localName, value);
		}
		
		/// <summary>
		/// Converts the boolean argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeBoolean(System.String prefix, System.String localName, System.String nameSpace, bool value)
		{
			// A converted boolean with a null default is always written, assuming the conversion
			// never returns null.
			writeAttributeString(prefix, localName, nameSpace, DimUtils.convertBooleanToString(value), null);
		}
		
		/// <summary>
		/// Converts the boolean argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeBoolean(System.String localName, System.String nameSpace, bool value)
		{
			writeAttributeString(localName, nameSpace, DimUtils.convertBooleanToString(value), null);
		}
		
		/// <summary>
		/// Converts the boolean argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeBoolean(System.String localName, bool value)
		{
			writeAttributeString(localName, DimUtils.convertBooleanToString(value), null);
		}
		
		/// <summary>
		/// Converts the boolean arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The boolean default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeBoolean(System.String prefix, System.String localName, System.String nameSpace, bool value, bool defaultValue)
		{
			// Both values go through the same conversion, so the comparison is between matching
			// string forms; an attribute equal to its default is left out.
			writeAttributeString(prefix, localName, nameSpace, DimUtils.convertBooleanToString(value), DimUtils.convertBooleanToString(defaultValue));
		}
		
		/// <summary>
		/// Converts the boolean arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The boolean default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeBoolean(System.String localName, System.String nameSpace, bool value, bool defaultValue)
		{
			writeAttributeString(localName, nameSpace, DimUtils.convertBooleanToString(value), DimUtils.convertBooleanToString(defaultValue));
		}
		
		/// <summary>
		/// Converts the boolean arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The boolean value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The boolean default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeBoolean">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeBoolean(System.String localName, bool value, bool defaultValue)
		{
			writeAttributeString(localName, DimUtils.convertBooleanToString(value), DimUtils.convertBooleanToString(defaultValue));
		}
		
		/// <summary>
		/// Converts the int argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeInteger(System.String prefix, System.String localName, System.String nameSpace, int value)
		{
			writeAttributeString(prefix, localName, nameSpace, DimUtils.convertIntegerToString(value), null);
		}
		
		/// <summary>
		/// Converts the int argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeInteger(System.String localName, System.String nameSpace, int value)
		{
			writeAttributeString(localName, nameSpace, DimUtils.convertIntegerToString(value), null);
		}
		
		/// <summary>
		/// Converts the int argument to a String and calls
		/// <code>writeAttributeString</code> with the converted value.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeRequiredAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeRequiredAttributeInteger(System.String localName, int value)
		{
			writeAttributeString(localName, DimUtils.convertIntegerToString(value), null);
		}
		
		/// <summary>
		/// Converts the int arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="prefix">
		/// The namespace prefix of the attribute
		/// </param>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The int default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeInteger(System.String prefix, System.String localName, System.String nameSpace, int value, int defaultValue)
		{
			// Both integers are converted the same way before comparing; for example value 0 with
			// default 0 is skipped, and value 3 with default 0 is written.
			writeAttributeString(prefix, localName, nameSpace, DimUtils.convertIntegerToString(value), DimUtils.convertIntegerToString(defaultValue));
		}
		
		/// <summary>
		/// Converts the int arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="nameSpace">
		/// The namespace URI of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The int default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeInteger(System.String localName, System.String nameSpace, int value, int defaultValue)
		{
			writeAttributeString(localName, nameSpace, DimUtils.convertIntegerToString(value), DimUtils.convertIntegerToString(defaultValue));
		}
		
		/// <summary>
		/// Converts the int arguments to a String and calls
		/// <code>writeAttributeString</code> with the converted values.
		/// </summary>
		/// <param name="localName">
		/// The local name of the attribute
		/// </param>
		/// <param name="value">
		/// The int value of the attribute
		/// </param>
		/// <param name="defaultValue">
		/// The int default value of the attribute
		/// </param>
		/// <seealso cref="IDimXmlTextWriter.writeAttributeInteger">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeAttributeInteger(System.String localName, int value, int defaultValue)
		{
			writeAttributeString(localName, DimUtils.convertIntegerToString(value), DimUtils.convertIntegerToString(defaultValue));
		}
		
		/// <summary>
		/// Returns true when value is non-null and either no default is given or the value differs
		/// from it. Examples: ("5", null) writes, ("5", "5") skips, ("6", "5") writes, (null,
		/// anything) skips.
		/// </summary>
		private bool shouldWriteAttribute(System.String value, System.String defaultValue)
		{
			// A null value is never written, whatever the default, so optional attributes left
			// unset produce no output.
			bool write = value != null;
			if (write && defaultValue != null)
			{
				// Equal strings give false (skip) and different strings give true (write). The
				// comparison is exact and case-sensitive.
				write = !value.Equals(defaultValue);
			}
			return write;
		}
		
		/// <summary>
		/// Writes a string to the export stream.
		/// <p>
		/// The exact details of this method's behavior depend on the
		/// <tt>IDimFactory</tt> used to create this <tt>IDimXmlTextWriter</tt>.
		/// </p>
		/// </summary>
		/// <param name="value">
		/// The value to be written
		/// </param>
		/// <exception cref="DimWriteException">
		/// If the exporter encounters an error while attempting
		/// to write the value
		/// </exception>
		/// <seealso cref="IDimXmlTextWriter.writeString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeString(System.String value)
		{
			writeStringInternal(value);
		}
		
		/// <seealso cref="IDimXmlTextWriter.writeEndElement">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		public virtual void  writeEndElement()
		{
			writeEndElementInternal();
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public AbstractDimXmlTextWriter()
		{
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
	}
}
