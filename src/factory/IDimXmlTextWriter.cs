/*
 * Declares an XML text writer that is hidden from COM, with every member declared to throw
 * DimWriteException. Elements are bracketed by writeStartElement and writeEndElement, with
 * attribute and text writes in between. Each attribute kind (string, boolean, integer) comes in a
 * required family and an optional family. Each family offers three overloads: prefix, local name
 * and namespace; local name and namespace; or the bare local name.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.minonex.dim.factory
{
	[JavaInterface]
	[ComVisible(false)]
	public interface IDimXmlTextWriter
	{
		/// <summary>
		/// Takes only a local name; no prefix or namespace overload exists for elements, unlike
		/// attributes.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeStartElement(string localName);

		/// <summary>
		/// The required string forms take just the value, with no defaultValue argument, and are
		/// ordered from most to least qualified.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeString(string prefix, string localName, string nameSpace, string value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeString(string localName, string nameSpace, string value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeString(string localName, string value);

		/// <summary>
		/// Optional string forms add a trailing defaultValue of the same type as value, beside it
		/// in every overload.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeString(string prefix, string localName, string nameSpace, string value, string defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeString(string localName, string nameSpace, string value, string defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeString(string localName, string value, string defaultValue);

		/// <summary>
		/// The boolean families repeat the string layout with bool values, including a bool
		/// defaultValue in the optional forms.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeBoolean(string prefix, string localName, string nameSpace, bool value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeBoolean(string localName, string nameSpace, bool value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeBoolean(string localName, bool value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeBoolean(string prefix, string localName, string nameSpace, bool value, bool defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeBoolean(string localName, string nameSpace, bool value, bool defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeBoolean(string localName, bool value, bool defaultValue);

		/// <summary>
		/// The integer families follow the same pattern with int values and an int defaultValue.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeInteger(string prefix, string localName, string nameSpace, int value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeInteger(string localName, string nameSpace, int value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeRequiredAttributeInteger(string localName, int value);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeInteger(string prefix, string localName, string nameSpace, int value, int defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeInteger(string localName, string nameSpace, int value, int defaultValue);

		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeAttributeInteger(string localName, int value, int defaultValue);

		/// <summary>
		/// Takes free text rather than a name and value pair, so it is the only member that carries
		/// element content.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeString(string value);

		/// <summary>
		/// Takes no argument, so the caller never names the element being ended.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimWriteException;")]
		void writeEndElement();
	}
}
