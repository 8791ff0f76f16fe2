using System.Runtime.InteropServices;
using com.minonex.dim.factory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.minonex.dim.impl {
	/// <summary>
	/// Factory class to instantiate the proper DIM object for a given XML node.
	/// </summary>
	[ComVisible(false)]
	[JavaFlags(32)]
	public class DimDependencyFactory {
		/// <summary>
		/// Parses the supplied XML node and creates an object (of appropriate type) that corresponds to
		/// that node.
		/// </summary>
		/// <param name="node"> the XML node with which to parse
		/// </param>
		/// <param name="dim"> the DIM object instance which contains the node
		/// </param>
		/// <returns>a parsed dependency instance
		/// </returns>
		/// <exception>  com.minonex.dim.factory.DimParseException  if an error occurs while parsing an individual XML node
		/// </exception>
		[JavaFlags(12)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public static IDimDependency parseDependency(IDimXmlNode node, DeveloperInstallationManifestImpl dim) {
            // Only the DIMDependency element is recognised. Any other element name leaves this
            // null and fails below.
            AbstractDimDependency dependency = null;
            string name = node.getLocalName();
            if (StringImpl.equals(name, DimDimDependencyImpl.ELEMENT_NAME)) {
                dependency = new DimDimDependencyImpl(dim);
            }

            // check whether dependency instance was created
            if (dependency == null) {
                // The unknown element's local name is put in the message. A null name also ends up
                // here.
                throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.unknownDependencyNode", new string[] { name }));
            }

            // The dependency is fully parsed, and through its parse any validation, before it is
            // returned.
            dependency.parse(node);
            return dependency;
        }

		/// <summary>
		/// Public no-argument constructor. The factory itself is used only through its static
		/// method.
		/// </summary>
		[JavaFlags(0)]
		public DimDependencyFactory() {
        }

		/// <summary>
		/// Runs the Java-style clone check first, so a CloneNotSupportedException can be raised
		/// before the shallow copy is made.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

		/// <summary>
		/// Uses the Java-style object string form rather than the .NET default type name.
		/// </summary>
		[JavaFlags(4227073)]
		public override string ToString() {
			return ObjectImpl.jloToString(this);
		}
	}
}
