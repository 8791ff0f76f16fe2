/*
 * Serves as the base for string-keyed constants, where an instance is identified by its key, and
 * getKey and ToString both return that key.
 */
using System;
using System.Runtime.InteropServices;

namespace com.minonex.dim.util
{
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class StringConstant 	
	{		
		private String key;

		public StringConstant(String key) 
		{
			this.key = key;
		}

		public virtual String getKey()
		{
			return key; 
		}

		public override int GetHashCode()
		{
			return key == null ? 0 : key.GetHashCode();
		}

		public override bool Equals(Object obj)
		{						
			// Two constants are equal only when their runtime types match and their keys hold the
			// same text or are both null. GetHashCode agrees with this, using 0 for a null key.
			if(obj != null && obj.GetType() == this.GetType())		
			{			
				StringConstant other = (StringConstant)obj;	
				if(other.key == key) 
					return true;		
			}
			return false;	
		}
		
		public override String ToString()		
		{		
			return key;		
		}		
	}
}
