namespace com.minonex.dim.impl
{
	using com.minonex.dim;
	using com.minonex.dim.factory;
	using com.ms.vjsharp;
	using java.util;

	/// <summary>
	/// This class represents an IIS MIME type.
	/// </summary>
	/// <seealso cref="IDimMIMEType">
	/// </seealso>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DimMIMETypeImpl : AbstractDimObject, com.minonex.dim.IDimMIMEType
	{
		private static readonly string DEFAULT_CLASS_ID_VALUE = "";

		private string name;
		private string classID = DEFAULT_CLASS_ID_VALUE;

		// Not intended for public use.
		public DimMIMETypeImpl(DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : this("", dim, parent)
		{
		}

		// Not intended for public use.
		public DimMIMETypeImpl(string name, DeveloperInstallationManifestImpl dim, AbstractDimObject parent) : base(dim, parent)
		{
			configureObject(name, DEFAULT_CLASS_ID_VALUE);
		}

		private void  configureObject(string name, string classID)
		{
			this.name = name;
			this.classID = classID;
		}

		/// <summary>
		/// Like the language parser, values are held in locals and applied only once both checks
		/// pass.
		/// </summary>
		public override void  parse(IDimXmlNode node)
		{
			string tempName = null;
			string tempClassID = null;

			Enumeration attributes = node.attributes();
			while (attributes.hasMoreElements())
			{
                IDimXmlAttribute attribute = (IDimXmlAttribute)attributes.nextElement();

                string attName = attribute.getLocalName();
				if (attName.Equals("name"))
					tempName = attribute.getValue();
				else if (attName.Equals("classID"))
					tempClassID = attribute.getValue();
			}

			if (tempName == null || tempName.Trim().Length == 0)
			{
				string[] arr = new string[2];
				arr[0] = node.getLocalName();
				arr[1] = "name";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.missingAttribute", arr));
			}

			// A missing classID keeps the empty default, but a classID attribute that is present
			// and blank is rejected. For example, classID="  " fails while leaving the attribute
			// out is accepted.
			if (tempClassID != null && tempClassID.Trim().Length == 0)
			{
				string[] arr = new string[2];
				arr[0] = node.getLocalName();
				arr[1] = "classID";
				throw new com.minonex.dim.factory.DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.emptyAttribute", arr));
			}

			configureObject(tempName, tempClassID == null ? DEFAULT_CLASS_ID_VALUE : tempClassID);
		}

		/// <summary>
		/// Retrieves the name of the MIME type.
		/// </summary>
		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// Sets the name of the MIME type.
		/// </summary>
		/// <param name="name">the new MIME type name
		/// </param>
		public virtual void  setName(string name)
		{
			try
			{
				if (name == null || name.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.empty", new string[]
					{"name"}));
				}
				this.name = name;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e); handleAsThrowable(t);
			}
		}

		/// <summary>
		/// Retrieves the CLSID of the server registered for this MIME type.
		/// </summary>
		public virtual string getClassId()
		{
			return classID;
		}

		/// <summary>
		/// Sets the CLSID of the server registered for this MIME type.
		/// </summary>
		/// <param name="classID">the new CLSID of the server
		/// </param>
		public virtual void  setClassId(string classID)
		{
			try
			{
				// Null is allowed and clears the value; only a blank non-null string is rejected.
				// This matches the check in parse.
				if (classID != null && classID.Trim().Length == 0)
				{
					throw new java.lang.IllegalArgumentException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "invalidParameter.emptyString", new string[]
					{"classID"}));
				}
				this.classID = classID;
			}
			catch (System.Exception e)
			{
				java.lang.Throwable t = com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(e); handleAsThrowable(t);
			}
		}

		public override void  write(IDimXmlTextWriter writer)
		{
			// the attributes
			writer.writeRequiredAttributeString("name", name);
			writer.writeAttributeString("classID", classID, DEFAULT_CLASS_ID_VALUE);
		}
	} //DimMIMETypeImpl
}
