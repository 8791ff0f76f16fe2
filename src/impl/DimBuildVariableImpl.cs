/*
 * Models one build variable of the developer installation manifest as a name/value pair. It gives
 * the base class the element names buildVariable, name, testValue and description, and routes each
 * getter and setter through the base's internal accessors with the matching name.
 */
using com.ms.vjsharp.cor;

namespace com.minonex.dim.impl
{
	using IDimBuildVariable = com.minonex.dim.IDimBuildVariable;

	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/IDimBuildVariable;"), JavaFlags(0x20)]
	public class DimBuildVariableImpl : AbstractDimNameValuePair, IDimBuildVariable
	{
		/// <summary>
		/// Both constructors pass null as the base's AbstractDimObject argument. This one takes no
		/// name; the next one supplies it.
		/// </summary>
		[JavaFlags(4)]
		public DimBuildVariableImpl(DeveloperInstallationManifestImpl dim) : base(dim, (AbstractDimObject) null)
		{
		}

		[JavaFlags(4)]
		public DimBuildVariableImpl(string name, DeveloperInstallationManifestImpl dim) : base(name, dim, (AbstractDimObject) null)
		{
		}

		[JavaFlags(4)]
		public override string getElementName()
		{
			return "buildVariable";
		}

		[JavaFlags(4)]
		public override string getNameElementName()
		{
			return "name";
		}

		[JavaFlags(4)]
		public override string getValueElementName()
		{
			// The value element is named testValue, so getTestValue and setTestValue below pass
			// this same string.
			return "testValue";
		}

		[JavaFlags(4)]
		public override string getDescriptionElementName()
		{
			return "description";
		}

		public virtual string getName()
		{
			return getNameInternal("name");
		}

		/// <summary>
		/// The attribute records that renaming may raise DuplicateKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setName(string name)
		{
			setNameInternal(name, "name");
		}

		public virtual string getTestValue()
		{
			return getValueInternal("testValue");
		}

		public virtual void setTestValue(string testValue)
		{
			setValueInternal(testValue, "testValue");
		}

		public virtual string getDescription()
		{
			return getDescriptionInternal("description");
		}

		public virtual void setDescription(string description)
		{
			setDescriptionInternal(description, "description");
		}
	}
}
