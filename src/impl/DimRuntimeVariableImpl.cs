/*
 * Models one runtime variable in a manifest as a name, value and description, with storage left to
 * AbstractDimNameValuePair. The overrides give fixed element names, and each accessor passes the
 * matching literal to an internal getter or setter in the base class. Both constructors pass a
 * null parent object.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.minonex.dim;

namespace com.minonex.dim.impl
{
	[ComVisibleAttribute(false), JavaFlags(32), JavaInterfaces("1;com/minonex/dim/IDimRuntimeVariable;")]
	public class DimRuntimeVariableImpl : AbstractDimNameValuePair, IDimRuntimeVariable
	{
		[JavaFlags(4)]
		public DimRuntimeVariableImpl(DeveloperInstallationManifestImpl dim) : base(dim, (AbstractDimObject)null)
		{
		}
		
		[JavaFlags(4)]
		public DimRuntimeVariableImpl(string name, DeveloperInstallationManifestImpl dim) : base(name, dim, (AbstractDimObject)null)
		{
		}
		
		[JavaFlags(4)]
		public override string getElementName()
		{
			// The base class reads these overrides, so the tag names must stay in step with the
			// literals in the accessors below.
			return "runtimeVariable";
		}
		
		[JavaFlags(4)]
		public override string getNameElementName()
		{
			return "name";
		}
		
		[JavaFlags(4)]
		public override string getValueElementName()
		{
			return "value";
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
		/// Only setName declares DuplicateKeyException, so renaming is the one change that callers
		/// must be ready to see refused.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/DuplicateKeyException;")]
		public virtual void setName(string name)
		{
			setNameInternal(name, "name");
		}
		
		public virtual string getValue()
		{
			return getValueInternal("value");
		}
		
		public virtual void setValue(string value)
		{
			setValueInternal(value, "value");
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
